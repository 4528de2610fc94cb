/*
 * Edits an inverter driver's node settings: a model choice and a station address from 1 to 255.
 * The constructor keys each setting's label text into m_TitleTbl, DoDataExchange binds both
 * controls to those same keys, and the default button calls SetDefaultValue(true).
 */
namespace BradeVel.Drivers.GARNEREX_INVS
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using BradeVel;
    using BradeVel.BaseClasses.EditDriver;
    using BradeVel.Drivers;

    public class MachineSIOControl : DriverControl
    {
        private Button bnDefault;
        private IContainer components;
        /// <summary>
        /// Suffix of the address key, giving "[node],StaNo" in both the constructor and
        /// DoDataExchange, so changing it changes both.
        /// </summary>
        private string DefSlaveAddress = "StaNo";
        private NumericUpDown udSlaveAddr;
        private Label lbSlaveAddress;
        private ComboBox cbSeries;
		private Label lbInvertorModel;
        private Label lblwaring;
        private string strPreExtAddress = string.Empty;

        public MachineSIOControl()
        {
            this.InitializeComponent();
            this.m_TitleTbl["[node],model"] = this.lbInvertorModel.Text;
            this.m_TitleTbl[string.Format("[node],{0}", this.DefSlaveAddress)] = this.lbSlaveAddress.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineSIOControl));
            this.lbInvertorModel = new System.Windows.Forms.Label();
            this.bnDefault = new System.Windows.Forms.Button();
            this.lbSlaveAddress = new System.Windows.Forms.Label();
            this.cbSeries = new System.Windows.Forms.ComboBox();
            this.udSlaveAddr = new System.Windows.Forms.NumericUpDown();
            this.lblwaring = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.udSlaveAddr)).BeginInit();
            this.SuspendLayout();
            // 
            // lbInvertorModel
            // 
            resources.ApplyResources(this.lbInvertorModel, "lbInvertorModel");
            this.lbInvertorModel.Name = "lbInvertorModel";
            // 
            // bnDefault
            // 
            resources.ApplyResources(this.bnDefault, "bnDefault");
            this.bnDefault.Name = "bnDefault";
            this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
            // 
            // lbSlaveAddress
            // 
            resources.ApplyResources(this.lbSlaveAddress, "lbSlaveAddress");
            this.lbSlaveAddress.Name = "lbSlaveAddress";
            // 
            // cbSeries
            // 
            resources.ApplyResources(this.cbSeries, "cbSeries");
            this.cbSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeries.Items.AddRange(new object[] {
            resources.GetString("cbSeries.Items"),
            resources.GetString("cbSeries.Items1"),
            resources.GetString("cbSeries.Items2"),
            resources.GetString("cbSeries.Items3"),
            resources.GetString("cbSeries.Items4"),
            resources.GetString("cbSeries.Items5"),
            resources.GetString("cbSeries.Items6"),
            resources.GetString("cbSeries.Items7"),
            resources.GetString("cbSeries.Items8")});
            this.cbSeries.Name = "cbSeries";
            // 
            // udSlaveAddr
            // 
            resources.ApplyResources(this.udSlaveAddr, "udSlaveAddr");
            this.udSlaveAddr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udSlaveAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udSlaveAddr.Name = "udSlaveAddr";
            this.udSlaveAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblwaring
            // 
            resources.ApplyResources(this.lblwaring, "lblwaring");
            this.lblwaring.Name = "lblwaring";
            // 
            // MachineSIOControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblwaring);
            this.Controls.Add(this.udSlaveAddr);
            this.Controls.Add(this.cbSeries);
            this.Controls.Add(this.lbInvertorModel);
            this.Controls.Add(this.bnDefault);
            this.Controls.Add(this.lbSlaveAddress);
            this.Name = "MachineSIOControl";
            ((System.ComponentModel.ISupportInitialize)(this.udSlaveAddr)).EndInit();
            this.ResumeLayout(false);

        }

        public override uint DoDataExchange(bool bSave)
        {
            // The nine codes "0" to "8" match the nine list entries of cbSeries in order.
            this.DDX_Combo(bSave, this.cbSeries, "[node],model", new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8" });
            // udSlaveAddr limits this value to 1 through 255.
            this.DDX_Text(bSave, this.udSlaveAddr, string.Format("[node],{0}", this.DefSlaveAddress));
            return 0;
        }

        private void bnDefault_Click(object sender, EventArgs e)
        {
            this.SetDefaultValue(true);
        }
    }
}
