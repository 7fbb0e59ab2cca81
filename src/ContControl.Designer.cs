namespace TTR_01
{
    partial class ContControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextCont = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbType = new System.Windows.Forms.Label();
            this.lbMode = new System.Windows.Forms.Label();
            this.lbDatc = new System.Windows.Forms.Label();
            this.lbPPin = new System.Windows.Forms.Label();
            this.lbKupr = new System.Windows.Forms.Label();
            this.lbTopr = new System.Windows.Forms.Label();
            this.lbThod = new System.Windows.Forms.Label();
            this.lbTimp = new System.Windows.Forms.Label();
            this.lbTnrm = new System.Windows.Forms.Label();
            this.lbTniz = new System.Windows.Forms.Label();
            this.lbAvrL = new System.Windows.Forms.Label();
            this.lbAvrH = new System.Windows.Forms.Label();
            this.lbOgrL = new System.Windows.Forms.Label();
            this.lbOgrH = new System.Windows.Forms.Label();
            this.lbGraf1 = new System.Windows.Forms.Label();
            this.lbGraf2 = new System.Windows.Forms.Label();
            this.lbGraf3 = new System.Windows.Forms.Label();
            this.lbGraf4 = new System.Windows.Forms.Label();
            this.lbGraf5 = new System.Windows.Forms.Label();
            this.lbGraf6 = new System.Windows.Forms.Label();
            this.lbGraf7 = new System.Windows.Forms.Label();
            this.lbGraf8 = new System.Windows.Forms.Label();
            this.lbGogr1 = new System.Windows.Forms.Label();
            this.lbGogr2 = new System.Windows.Forms.Label();
            this.lbGogr3 = new System.Windows.Forms.Label();
            this.lbGogr4 = new System.Windows.Forms.Label();
            this.lbGogr5 = new System.Windows.Forms.Label();
            this.lbGogr6 = new System.Windows.Forms.Label();
            this.lbGogr7 = new System.Windows.Forms.Label();
            this.lbGogr8 = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.contextCont.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextCont
            // 
            this.contextCont.BackColor = System.Drawing.Color.WhiteSmoke;
            this.contextCont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.contextCont.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeToolStripMenuItem});
            this.contextCont.Name = "contextCont";
            this.contextCont.Size = new System.Drawing.Size(132, 26);
            // 
            // changeToolStripMenuItem
            // 
            this.changeToolStripMenuItem.Name = "changeToolStripMenuItem";
            this.changeToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.changeToolStripMenuItem.Text = "установить";
            this.changeToolStripMenuItem.Click += new System.EventHandler(this.changeToolStripMenuItem_Click);
            // 
            // lbType
            // 
            this.lbType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbType.Location = new System.Drawing.Point(19, 29);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(170, 25);
            this.lbType.TabIndex = 0;
            this.lbType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMode
            // 
            this.lbMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbMode.ContextMenuStrip = this.contextCont;
            this.lbMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbMode.Location = new System.Drawing.Point(205, 29);
            this.lbMode.Name = "lbMode";
            this.lbMode.Size = new System.Drawing.Size(170, 25);
            this.lbMode.TabIndex = 1;
            this.lbMode.Tag = "41102";
            this.lbMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbDatc
            // 
            this.lbDatc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbDatc.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbDatc.Location = new System.Drawing.Point(391, 29);
            this.lbDatc.Name = "lbDatc";
            this.lbDatc.Size = new System.Drawing.Size(170, 25);
            this.lbDatc.TabIndex = 2;
            this.lbDatc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPPin
            // 
            this.lbPPin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbPPin.ContextMenuStrip = this.contextCont;
            this.lbPPin.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbPPin.Location = new System.Drawing.Point(577, 29);
            this.lbPPin.Name = "lbPPin";
            this.lbPPin.Size = new System.Drawing.Size(170, 25);
            this.lbPPin.TabIndex = 3;
            this.lbPPin.Tag = "41108";
            this.lbPPin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPPin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbKupr
            // 
            this.lbKupr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbKupr.ContextMenuStrip = this.contextCont;
            this.lbKupr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbKupr.Location = new System.Drawing.Point(19, 80);
            this.lbKupr.Name = "lbKupr";
            this.lbKupr.Size = new System.Drawing.Size(170, 25);
            this.lbKupr.TabIndex = 4;
            this.lbKupr.Tag = "41103";
            this.lbKupr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbKupr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbTopr
            // 
            this.lbTopr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTopr.ContextMenuStrip = this.contextCont;
            this.lbTopr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbTopr.Location = new System.Drawing.Point(205, 80);
            this.lbTopr.Name = "lbTopr";
            this.lbTopr.Size = new System.Drawing.Size(170, 25);
            this.lbTopr.TabIndex = 5;
            this.lbTopr.Tag = "41105";
            this.lbTopr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTopr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbThod
            // 
            this.lbThod.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbThod.ContextMenuStrip = this.contextCont;
            this.lbThod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbThod.Location = new System.Drawing.Point(391, 80);
            this.lbThod.Name = "lbThod";
            this.lbThod.Size = new System.Drawing.Size(170, 25);
            this.lbThod.TabIndex = 6;
            this.lbThod.Tag = "41106";
            this.lbThod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbThod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbTimp
            // 
            this.lbTimp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTimp.ContextMenuStrip = this.contextCont;
            this.lbTimp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbTimp.Location = new System.Drawing.Point(577, 80);
            this.lbTimp.Name = "lbTimp";
            this.lbTimp.Size = new System.Drawing.Size(170, 25);
            this.lbTimp.TabIndex = 7;
            this.lbTimp.Tag = "41107";
            this.lbTimp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTimp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbTnrm
            // 
            this.lbTnrm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTnrm.ContextMenuStrip = this.contextCont;
            this.lbTnrm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbTnrm.Location = new System.Drawing.Point(19, 131);
            this.lbTnrm.Name = "lbTnrm";
            this.lbTnrm.Size = new System.Drawing.Size(170, 25);
            this.lbTnrm.TabIndex = 8;
            this.lbTnrm.Tag = "41109";
            this.lbTnrm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTnrm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbTniz
            // 
            this.lbTniz.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTniz.ContextMenuStrip = this.contextCont;
            this.lbTniz.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbTniz.Location = new System.Drawing.Point(205, 131);
            this.lbTniz.Name = "lbTniz";
            this.lbTniz.Size = new System.Drawing.Size(170, 25);
            this.lbTniz.TabIndex = 9;
            this.lbTniz.Tag = "41110";
            this.lbTniz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTniz.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbAvrL
            // 
            this.lbAvrL.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbAvrL.ContextMenuStrip = this.contextCont;
            this.lbAvrL.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbAvrL.Location = new System.Drawing.Point(391, 131);
            this.lbAvrL.Name = "lbAvrL";
            this.lbAvrL.Size = new System.Drawing.Size(170, 25);
            this.lbAvrL.TabIndex = 10;
            this.lbAvrL.Tag = "41111";
            this.lbAvrL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAvrL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbAvrH
            // 
            this.lbAvrH.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbAvrH.ContextMenuStrip = this.contextCont;
            this.lbAvrH.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbAvrH.Location = new System.Drawing.Point(577, 131);
            this.lbAvrH.Name = "lbAvrH";
            this.lbAvrH.Size = new System.Drawing.Size(170, 25);
            this.lbAvrH.TabIndex = 11;
            this.lbAvrH.Tag = "41112";
            this.lbAvrH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAvrH.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbOgrL
            // 
            this.lbOgrL.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbOgrL.ContextMenuStrip = this.contextCont;
            this.lbOgrL.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbOgrL.Location = new System.Drawing.Point(19, 182);
            this.lbOgrL.Name = "lbOgrL";
            this.lbOgrL.Size = new System.Drawing.Size(170, 25);
            this.lbOgrL.TabIndex = 12;
            this.lbOgrL.Tag = "41113";
            this.lbOgrL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbOgrL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbOgrH
            // 
            this.lbOgrH.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbOgrH.ContextMenuStrip = this.contextCont;
            this.lbOgrH.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbOgrH.Location = new System.Drawing.Point(205, 182);
            this.lbOgrH.Name = "lbOgrH";
            this.lbOgrH.Size = new System.Drawing.Size(170, 25);
            this.lbOgrH.TabIndex = 13;
            this.lbOgrH.Tag = "41114";
            this.lbOgrH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbOgrH.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGraf1
            // 
            this.lbGraf1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGraf1.ContextMenuStrip = this.contextCont;
            this.lbGraf1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGraf1.Location = new System.Drawing.Point(160, 238);
            this.lbGraf1.Name = "lbGraf1";
            this.lbGraf1.Size = new System.Drawing.Size(70, 25);
            this.lbGraf1.TabIndex = 14;
            this.lbGraf1.Tag = "41117";
            this.lbGraf1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGraf1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGraf2
            // 
            this.lbGraf2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGraf2.ContextMenuStrip = this.contextCont;
            this.lbGraf2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGraf2.Location = new System.Drawing.Point(234, 238);
            this.lbGraf2.Name = "lbGraf2";
            this.lbGraf2.Size = new System.Drawing.Size(70, 25);
            this.lbGraf2.TabIndex = 15;
            this.lbGraf2.Tag = "41118";
            this.lbGraf2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGraf2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGraf3
            // 
            this.lbGraf3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGraf3.ContextMenuStrip = this.contextCont;
            this.lbGraf3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGraf3.Location = new System.Drawing.Point(308, 238);
            this.lbGraf3.Name = "lbGraf3";
            this.lbGraf3.Size = new System.Drawing.Size(70, 25);
            this.lbGraf3.TabIndex = 16;
            this.lbGraf3.Tag = "41119";
            this.lbGraf3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGraf3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGraf4
            // 
            this.lbGraf4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGraf4.ContextMenuStrip = this.contextCont;
            this.lbGraf4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGraf4.Location = new System.Drawing.Point(382, 238);
            this.lbGraf4.Name = "lbGraf4";
            this.lbGraf4.Size = new System.Drawing.Size(70, 25);
            this.lbGraf4.TabIndex = 17;
            this.lbGraf4.Tag = "41120";
            this.lbGraf4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGraf4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGraf5
            // 
            this.lbGraf5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGraf5.ContextMenuStrip = this.contextCont;
            this.lbGraf5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGraf5.Location = new System.Drawing.Point(456, 238);
            this.lbGraf5.Name = "lbGraf5";
            this.lbGraf5.Size = new System.Drawing.Size(70, 25);
            this.lbGraf5.TabIndex = 18;
            this.lbGraf5.Tag = "41121";
            this.lbGraf5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGraf5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGraf6
            // 
            this.lbGraf6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGraf6.ContextMenuStrip = this.contextCont;
            this.lbGraf6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGraf6.Location = new System.Drawing.Point(530, 238);
            this.lbGraf6.Name = "lbGraf6";
            this.lbGraf6.Size = new System.Drawing.Size(70, 25);
            this.lbGraf6.TabIndex = 19;
            this.lbGraf6.Tag = "41122";
            this.lbGraf6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGraf6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGraf7
            // 
            this.lbGraf7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGraf7.ContextMenuStrip = this.contextCont;
            this.lbGraf7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGraf7.Location = new System.Drawing.Point(604, 238);
            this.lbGraf7.Name = "lbGraf7";
            this.lbGraf7.Size = new System.Drawing.Size(70, 25);
            this.lbGraf7.TabIndex = 20;
            this.lbGraf7.Tag = "41123";
            this.lbGraf7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGraf7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGraf8
            // 
            this.lbGraf8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGraf8.ContextMenuStrip = this.contextCont;
            this.lbGraf8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGraf8.Location = new System.Drawing.Point(678, 238);
            this.lbGraf8.Name = "lbGraf8";
            this.lbGraf8.Size = new System.Drawing.Size(70, 25);
            this.lbGraf8.TabIndex = 21;
            this.lbGraf8.Tag = "41124";
            this.lbGraf8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGraf8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGogr1
            // 
            this.lbGogr1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGogr1.ContextMenuStrip = this.contextCont;
            this.lbGogr1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGogr1.Location = new System.Drawing.Point(160, 272);
            this.lbGogr1.Name = "lbGogr1";
            this.lbGogr1.Size = new System.Drawing.Size(70, 25);
            this.lbGogr1.TabIndex = 22;
            this.lbGogr1.Tag = "41125";
            this.lbGogr1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGogr1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGogr2
            // 
            this.lbGogr2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGogr2.ContextMenuStrip = this.contextCont;
            this.lbGogr2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGogr2.Location = new System.Drawing.Point(234, 272);
            this.lbGogr2.Name = "lbGogr2";
            this.lbGogr2.Size = new System.Drawing.Size(70, 25);
            this.lbGogr2.TabIndex = 23;
            this.lbGogr2.Tag = "41126";
            this.lbGogr2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGogr2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGogr3
            // 
            this.lbGogr3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGogr3.ContextMenuStrip = this.contextCont;
            this.lbGogr3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGogr3.Location = new System.Drawing.Point(308, 272);
            this.lbGogr3.Name = "lbGogr3";
            this.lbGogr3.Size = new System.Drawing.Size(70, 25);
            this.lbGogr3.TabIndex = 24;
            this.lbGogr3.Tag = "41127";
            this.lbGogr3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGogr3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGogr4
            // 
            this.lbGogr4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGogr4.ContextMenuStrip = this.contextCont;
            this.lbGogr4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGogr4.Location = new System.Drawing.Point(382, 272);
            this.lbGogr4.Name = "lbGogr4";
            this.lbGogr4.Size = new System.Drawing.Size(70, 25);
            this.lbGogr4.TabIndex = 25;
            this.lbGogr4.Tag = "41128";
            this.lbGogr4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGogr4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGogr5
            // 
            this.lbGogr5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGogr5.ContextMenuStrip = this.contextCont;
            this.lbGogr5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGogr5.Location = new System.Drawing.Point(456, 272);
            this.lbGogr5.Name = "lbGogr5";
            this.lbGogr5.Size = new System.Drawing.Size(70, 25);
            this.lbGogr5.TabIndex = 26;
            this.lbGogr5.Tag = "41129";
            this.lbGogr5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGogr5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGogr6
            // 
            this.lbGogr6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGogr6.ContextMenuStrip = this.contextCont;
            this.lbGogr6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGogr6.Location = new System.Drawing.Point(530, 272);
            this.lbGogr6.Name = "lbGogr6";
            this.lbGogr6.Size = new System.Drawing.Size(70, 25);
            this.lbGogr6.TabIndex = 27;
            this.lbGogr6.Tag = "41130";
            this.lbGogr6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGogr6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGogr7
            // 
            this.lbGogr7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGogr7.ContextMenuStrip = this.contextCont;
            this.lbGogr7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGogr7.Location = new System.Drawing.Point(604, 272);
            this.lbGogr7.Name = "lbGogr7";
            this.lbGogr7.Size = new System.Drawing.Size(70, 25);
            this.lbGogr7.TabIndex = 28;
            this.lbGogr7.Tag = "41131";
            this.lbGogr7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGogr7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbGogr8
            // 
            this.lbGogr8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGogr8.ContextMenuStrip = this.contextCont;
            this.lbGogr8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbGogr8.Location = new System.Drawing.Point(678, 272);
            this.lbGogr8.Name = "lbGogr8";
            this.lbGogr8.Size = new System.Drawing.Size(70, 25);
            this.lbGogr8.TabIndex = 29;
            this.lbGogr8.Tag = "41132";
            this.lbGogr8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGogr8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbMode_MouseDown);
            // 
            // lbTime
            // 
            this.lbTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbTime.Location = new System.Drawing.Point(19, 334);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(262, 25);
            this.lbTime.TabIndex = 30;
            this.lbTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "Тип контура";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(202, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "Режим работы";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(388, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Датчик";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(574, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Датчик подпитки";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(180, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = "Коэффициент управления, сек/°С";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(202, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 36;
            this.label6.Text = "Темп опроса";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(388, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 13);
            this.label7.TabIndex = 37;
            this.label7.Text = "Время полного хода";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(574, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(156, 13);
            this.label8.TabIndex = 38;
            this.label8.Text = "Минимальное время импульса";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(132, 13);
            this.label9.TabIndex = 39;
            this.label9.Text = "Нормальная температура";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(202, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(126, 13);
            this.label10.TabIndex = 40;
            this.label10.Text = "Температура понижения";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(388, 115);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(186, 13);
            this.label11.TabIndex = 41;
            this.label11.Text = "Аварийный режим: нижняя граница";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(574, 115);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(192, 13);
            this.label12.TabIndex = 42;
            this.label12.Text = "Аварийный режим: верхняя граница";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 166);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(150, 13);
            this.label13.TabIndex = 43;
            this.label13.Text = "Режим ограничения: нижняя";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(202, 166);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(156, 13);
            this.label14.TabIndex = 44;
            this.label14.Text = "Режим ограничения: верхняя";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(160, 222);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 45;
            this.label15.Text = "Точка 1";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(234, 222);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 13);
            this.label16.TabIndex = 46;
            this.label16.Text = "Точка 2";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(308, 222);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 13);
            this.label17.TabIndex = 47;
            this.label17.Text = "Точка 3";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(382, 222);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 13);
            this.label18.TabIndex = 48;
            this.label18.Text = "Точка 4";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(456, 222);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 13);
            this.label19.TabIndex = 49;
            this.label19.Text = "Точка 5";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(530, 222);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 13);
            this.label20.TabIndex = 50;
            this.label20.Text = "Точка 6";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(604, 222);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 13);
            this.label21.TabIndex = 51;
            this.label21.Text = "Точка 7";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(678, 222);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 13);
            this.label22.TabIndex = 52;
            this.label22.Text = "Точка 8";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(16, 244);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(122, 13);
            this.label23.TabIndex = 53;
            this.label23.Text = "Температурный график";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(16, 278);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(108, 13);
            this.label24.TabIndex = 54;
            this.label24.Text = "График ограничения";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(16, 318);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(99, 13);
            this.label25.TabIndex = 55;
            this.label25.Text = "Время изменения";
            // 
            // ContControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.lbMode);
            this.Controls.Add(this.lbDatc);
            this.Controls.Add(this.lbPPin);
            this.Controls.Add(this.lbKupr);
            this.Controls.Add(this.lbTopr);
            this.Controls.Add(this.lbThod);
            this.Controls.Add(this.lbTimp);
            this.Controls.Add(this.lbTnrm);
            this.Controls.Add(this.lbTniz);
            this.Controls.Add(this.lbAvrL);
            this.Controls.Add(this.lbAvrH);
            this.Controls.Add(this.lbOgrL);
            this.Controls.Add(this.lbOgrH);
            this.Controls.Add(this.lbGraf1);
            this.Controls.Add(this.lbGraf2);
            this.Controls.Add(this.lbGraf3);
            this.Controls.Add(this.lbGraf4);
            this.Controls.Add(this.lbGraf5);
            this.Controls.Add(this.lbGraf6);
            this.Controls.Add(this.lbGraf7);
            this.Controls.Add(this.lbGraf8);
            this.Controls.Add(this.lbGogr1);
            this.Controls.Add(this.lbGogr2);
            this.Controls.Add(this.lbGogr3);
            this.Controls.Add(this.lbGogr4);
            this.Controls.Add(this.lbGogr5);
            this.Controls.Add(this.lbGogr6);
            this.Controls.Add(this.lbGogr7);
            this.Controls.Add(this.lbGogr8);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label25);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "ContControl";
            this.Size = new System.Drawing.Size(764, 422);
            this.contextCont.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.Label lbMode;
        private System.Windows.Forms.Label lbDatc;
        private System.Windows.Forms.Label lbPPin;
        private System.Windows.Forms.Label lbKupr;
        private System.Windows.Forms.Label lbTopr;
        private System.Windows.Forms.Label lbThod;
        private System.Windows.Forms.Label lbTimp;
        private System.Windows.Forms.Label lbTnrm;
        private System.Windows.Forms.Label lbTniz;
        private System.Windows.Forms.Label lbAvrL;
        private System.Windows.Forms.Label lbAvrH;
        private System.Windows.Forms.Label lbOgrL;
        private System.Windows.Forms.Label lbOgrH;
        private System.Windows.Forms.Label lbGraf1;
        private System.Windows.Forms.Label lbGraf2;
        private System.Windows.Forms.Label lbGraf3;
        private System.Windows.Forms.Label lbGraf4;
        private System.Windows.Forms.Label lbGraf5;
        private System.Windows.Forms.Label lbGraf6;
        private System.Windows.Forms.Label lbGraf7;
        private System.Windows.Forms.Label lbGraf8;
        private System.Windows.Forms.Label lbGogr1;
        private System.Windows.Forms.Label lbGogr2;
        private System.Windows.Forms.Label lbGogr3;
        private System.Windows.Forms.Label lbGogr4;
        private System.Windows.Forms.Label lbGogr5;
        private System.Windows.Forms.Label lbGogr6;
        private System.Windows.Forms.Label lbGogr7;
        private System.Windows.Forms.Label lbGogr8;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ContextMenuStrip contextCont;
        private System.Windows.Forms.ToolStripMenuItem changeToolStripMenuItem;
    }
}
