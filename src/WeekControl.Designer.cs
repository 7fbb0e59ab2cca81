namespace TTR_01 {
    partial class WeekControl {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lbWeek00 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbWeek10 = new System.Windows.Forms.Label();
            this.lbWeek20 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbWeek30 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbWeek40 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbWeek50 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbWeek60 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbWeek01 = new System.Windows.Forms.Label();
            this.lbWeek11 = new System.Windows.Forms.Label();
            this.lbWeek21 = new System.Windows.Forms.Label();
            this.lbWeek31 = new System.Windows.Forms.Label();
            this.lbWeek41 = new System.Windows.Forms.Label();
            this.lbWeek51 = new System.Windows.Forms.Label();
            this.lbWeek61 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lbWeek02 = new System.Windows.Forms.Label();
            this.lbWeek12 = new System.Windows.Forms.Label();
            this.lbWeek22 = new System.Windows.Forms.Label();
            this.lbWeek32 = new System.Windows.Forms.Label();
            this.lbWeek42 = new System.Windows.Forms.Label();
            this.lbWeek52 = new System.Windows.Forms.Label();
            this.lbWeek62 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lbWeek03 = new System.Windows.Forms.Label();
            this.lbWeek13 = new System.Windows.Forms.Label();
            this.lbWeek23 = new System.Windows.Forms.Label();
            this.lbWeek33 = new System.Windows.Forms.Label();
            this.lbWeek43 = new System.Windows.Forms.Label();
            this.lbWeek53 = new System.Windows.Forms.Label();
            this.lbWeek63 = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.contextWeek = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextWeek.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbWeek00
            // 
            this.lbWeek00.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek00.ContextMenuStrip = this.contextWeek;
            this.lbWeek00.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek00.Location = new System.Drawing.Point(67, 51);
            this.lbWeek00.Name = "lbWeek00";
            this.lbWeek00.Size = new System.Drawing.Size(80, 25);
            this.lbWeek00.TabIndex = 9;
            this.lbWeek00.Tag = "41601";
            this.lbWeek00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek00.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(81, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Норма 1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "ПН";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "ВТ";
            // 
            // lbWeek10
            // 
            this.lbWeek10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek10.ContextMenuStrip = this.contextWeek;
            this.lbWeek10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek10.Location = new System.Drawing.Point(67, 85);
            this.lbWeek10.Name = "lbWeek10";
            this.lbWeek10.Size = new System.Drawing.Size(80, 25);
            this.lbWeek10.TabIndex = 9;
            this.lbWeek10.Tag = "41605";
            this.lbWeek10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek20
            // 
            this.lbWeek20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek20.ContextMenuStrip = this.contextWeek;
            this.lbWeek20.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek20.Location = new System.Drawing.Point(67, 119);
            this.lbWeek20.Name = "lbWeek20";
            this.lbWeek20.Size = new System.Drawing.Size(80, 25);
            this.lbWeek20.TabIndex = 9;
            this.lbWeek20.Tag = "41609";
            this.lbWeek20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(38, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "СР";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(37, 160);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "ЧТ";
            // 
            // lbWeek30
            // 
            this.lbWeek30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek30.ContextMenuStrip = this.contextWeek;
            this.lbWeek30.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek30.Location = new System.Drawing.Point(67, 153);
            this.lbWeek30.Name = "lbWeek30";
            this.lbWeek30.Size = new System.Drawing.Size(80, 25);
            this.lbWeek30.TabIndex = 9;
            this.lbWeek30.Tag = "41613";
            this.lbWeek30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(38, 194);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "ПТ";
            // 
            // lbWeek40
            // 
            this.lbWeek40.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek40.ContextMenuStrip = this.contextWeek;
            this.lbWeek40.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek40.Location = new System.Drawing.Point(67, 187);
            this.lbWeek40.Name = "lbWeek40";
            this.lbWeek40.Size = new System.Drawing.Size(80, 25);
            this.lbWeek40.TabIndex = 9;
            this.lbWeek40.Tag = "41617";
            this.lbWeek40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek40.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(38, 228);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "СБ";
            // 
            // lbWeek50
            // 
            this.lbWeek50.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek50.ContextMenuStrip = this.contextWeek;
            this.lbWeek50.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek50.Location = new System.Drawing.Point(67, 221);
            this.lbWeek50.Name = "lbWeek50";
            this.lbWeek50.Size = new System.Drawing.Size(80, 25);
            this.lbWeek50.TabIndex = 9;
            this.lbWeek50.Tag = "41621";
            this.lbWeek50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek50.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(38, 262);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "ВС";
            // 
            // lbWeek60
            // 
            this.lbWeek60.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek60.ContextMenuStrip = this.contextWeek;
            this.lbWeek60.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek60.Location = new System.Drawing.Point(67, 255);
            this.lbWeek60.Name = "lbWeek60";
            this.lbWeek60.Size = new System.Drawing.Size(80, 25);
            this.lbWeek60.TabIndex = 9;
            this.lbWeek60.Tag = "41625";
            this.lbWeek60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek60.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(176, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 13);
            this.label15.TabIndex = 8;
            this.label15.Text = "Ниже 1";
            // 
            // lbWeek01
            // 
            this.lbWeek01.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek01.ContextMenuStrip = this.contextWeek;
            this.lbWeek01.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek01.Location = new System.Drawing.Point(159, 51);
            this.lbWeek01.Name = "lbWeek01";
            this.lbWeek01.Size = new System.Drawing.Size(80, 25);
            this.lbWeek01.TabIndex = 9;
            this.lbWeek01.Tag = "41602";
            this.lbWeek01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek11
            // 
            this.lbWeek11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek11.ContextMenuStrip = this.contextWeek;
            this.lbWeek11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek11.Location = new System.Drawing.Point(159, 85);
            this.lbWeek11.Name = "lbWeek11";
            this.lbWeek11.Size = new System.Drawing.Size(80, 25);
            this.lbWeek11.TabIndex = 9;
            this.lbWeek11.Tag = "41606";
            this.lbWeek11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek21
            // 
            this.lbWeek21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek21.ContextMenuStrip = this.contextWeek;
            this.lbWeek21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek21.Location = new System.Drawing.Point(159, 119);
            this.lbWeek21.Name = "lbWeek21";
            this.lbWeek21.Size = new System.Drawing.Size(80, 25);
            this.lbWeek21.TabIndex = 9;
            this.lbWeek21.Tag = "41610";
            this.lbWeek21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek31
            // 
            this.lbWeek31.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek31.ContextMenuStrip = this.contextWeek;
            this.lbWeek31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek31.Location = new System.Drawing.Point(159, 153);
            this.lbWeek31.Name = "lbWeek31";
            this.lbWeek31.Size = new System.Drawing.Size(80, 25);
            this.lbWeek31.TabIndex = 9;
            this.lbWeek31.Tag = "41614";
            this.lbWeek31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek41
            // 
            this.lbWeek41.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek41.ContextMenuStrip = this.contextWeek;
            this.lbWeek41.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek41.Location = new System.Drawing.Point(159, 187);
            this.lbWeek41.Name = "lbWeek41";
            this.lbWeek41.Size = new System.Drawing.Size(80, 25);
            this.lbWeek41.TabIndex = 9;
            this.lbWeek41.Tag = "41618";
            this.lbWeek41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek41.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek51
            // 
            this.lbWeek51.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek51.ContextMenuStrip = this.contextWeek;
            this.lbWeek51.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek51.Location = new System.Drawing.Point(159, 221);
            this.lbWeek51.Name = "lbWeek51";
            this.lbWeek51.Size = new System.Drawing.Size(80, 25);
            this.lbWeek51.TabIndex = 9;
            this.lbWeek51.Tag = "41622";
            this.lbWeek51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek51.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek61
            // 
            this.lbWeek61.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek61.ContextMenuStrip = this.contextWeek;
            this.lbWeek61.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek61.Location = new System.Drawing.Point(159, 255);
            this.lbWeek61.Name = "lbWeek61";
            this.lbWeek61.Size = new System.Drawing.Size(80, 25);
            this.lbWeek61.TabIndex = 9;
            this.lbWeek61.Tag = "41626";
            this.lbWeek61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek61.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(268, 29);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 13);
            this.label23.TabIndex = 8;
            this.label23.Text = "Норма 2";
            // 
            // lbWeek02
            // 
            this.lbWeek02.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek02.ContextMenuStrip = this.contextWeek;
            this.lbWeek02.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek02.Location = new System.Drawing.Point(251, 51);
            this.lbWeek02.Name = "lbWeek02";
            this.lbWeek02.Size = new System.Drawing.Size(80, 25);
            this.lbWeek02.TabIndex = 9;
            this.lbWeek02.Tag = "41603";
            this.lbWeek02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek12
            // 
            this.lbWeek12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek12.ContextMenuStrip = this.contextWeek;
            this.lbWeek12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek12.Location = new System.Drawing.Point(251, 85);
            this.lbWeek12.Name = "lbWeek12";
            this.lbWeek12.Size = new System.Drawing.Size(80, 25);
            this.lbWeek12.TabIndex = 9;
            this.lbWeek12.Tag = "41607";
            this.lbWeek12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek22
            // 
            this.lbWeek22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek22.ContextMenuStrip = this.contextWeek;
            this.lbWeek22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek22.Location = new System.Drawing.Point(251, 119);
            this.lbWeek22.Name = "lbWeek22";
            this.lbWeek22.Size = new System.Drawing.Size(80, 25);
            this.lbWeek22.TabIndex = 9;
            this.lbWeek22.Tag = "41611";
            this.lbWeek22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek32
            // 
            this.lbWeek32.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek32.ContextMenuStrip = this.contextWeek;
            this.lbWeek32.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek32.Location = new System.Drawing.Point(251, 153);
            this.lbWeek32.Name = "lbWeek32";
            this.lbWeek32.Size = new System.Drawing.Size(80, 25);
            this.lbWeek32.TabIndex = 9;
            this.lbWeek32.Tag = "41615";
            this.lbWeek32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek42
            // 
            this.lbWeek42.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek42.ContextMenuStrip = this.contextWeek;
            this.lbWeek42.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek42.Location = new System.Drawing.Point(251, 187);
            this.lbWeek42.Name = "lbWeek42";
            this.lbWeek42.Size = new System.Drawing.Size(80, 25);
            this.lbWeek42.TabIndex = 9;
            this.lbWeek42.Tag = "41619";
            this.lbWeek42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek42.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek52
            // 
            this.lbWeek52.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek52.ContextMenuStrip = this.contextWeek;
            this.lbWeek52.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek52.Location = new System.Drawing.Point(251, 221);
            this.lbWeek52.Name = "lbWeek52";
            this.lbWeek52.Size = new System.Drawing.Size(80, 25);
            this.lbWeek52.TabIndex = 9;
            this.lbWeek52.Tag = "41623";
            this.lbWeek52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek52.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek62
            // 
            this.lbWeek62.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek62.ContextMenuStrip = this.contextWeek;
            this.lbWeek62.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek62.Location = new System.Drawing.Point(251, 255);
            this.lbWeek62.Name = "lbWeek62";
            this.lbWeek62.Size = new System.Drawing.Size(80, 25);
            this.lbWeek62.TabIndex = 9;
            this.lbWeek62.Tag = "41627";
            this.lbWeek62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek62.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(359, 29);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(44, 13);
            this.label31.TabIndex = 8;
            this.label31.Text = "Ниже 2";
            // 
            // lbWeek03
            // 
            this.lbWeek03.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek03.ContextMenuStrip = this.contextWeek;
            this.lbWeek03.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek03.Location = new System.Drawing.Point(343, 51);
            this.lbWeek03.Name = "lbWeek03";
            this.lbWeek03.Size = new System.Drawing.Size(80, 25);
            this.lbWeek03.TabIndex = 9;
            this.lbWeek03.Tag = "41604";
            this.lbWeek03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek13
            // 
            this.lbWeek13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek13.ContextMenuStrip = this.contextWeek;
            this.lbWeek13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek13.Location = new System.Drawing.Point(343, 85);
            this.lbWeek13.Name = "lbWeek13";
            this.lbWeek13.Size = new System.Drawing.Size(80, 25);
            this.lbWeek13.TabIndex = 9;
            this.lbWeek13.Tag = "41608";
            this.lbWeek13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek23
            // 
            this.lbWeek23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek23.ContextMenuStrip = this.contextWeek;
            this.lbWeek23.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek23.Location = new System.Drawing.Point(343, 119);
            this.lbWeek23.Name = "lbWeek23";
            this.lbWeek23.Size = new System.Drawing.Size(80, 25);
            this.lbWeek23.TabIndex = 9;
            this.lbWeek23.Tag = "41612";
            this.lbWeek23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek33
            // 
            this.lbWeek33.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek33.ContextMenuStrip = this.contextWeek;
            this.lbWeek33.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek33.Location = new System.Drawing.Point(343, 153);
            this.lbWeek33.Name = "lbWeek33";
            this.lbWeek33.Size = new System.Drawing.Size(80, 25);
            this.lbWeek33.TabIndex = 9;
            this.lbWeek33.Tag = "41616";
            this.lbWeek33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek33.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek43
            // 
            this.lbWeek43.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek43.ContextMenuStrip = this.contextWeek;
            this.lbWeek43.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek43.Location = new System.Drawing.Point(343, 187);
            this.lbWeek43.Name = "lbWeek43";
            this.lbWeek43.Size = new System.Drawing.Size(80, 25);
            this.lbWeek43.TabIndex = 9;
            this.lbWeek43.Tag = "41620";
            this.lbWeek43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek43.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek53
            // 
            this.lbWeek53.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek53.ContextMenuStrip = this.contextWeek;
            this.lbWeek53.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek53.Location = new System.Drawing.Point(343, 221);
            this.lbWeek53.Name = "lbWeek53";
            this.lbWeek53.Size = new System.Drawing.Size(80, 25);
            this.lbWeek53.TabIndex = 9;
            this.lbWeek53.Tag = "41624";
            this.lbWeek53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek53.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbWeek63
            // 
            this.lbWeek63.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWeek63.ContextMenuStrip = this.contextWeek;
            this.lbWeek63.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWeek63.Location = new System.Drawing.Point(343, 255);
            this.lbWeek63.Name = "lbWeek63";
            this.lbWeek63.Size = new System.Drawing.Size(80, 25);
            this.lbWeek63.TabIndex = 9;
            this.lbWeek63.Tag = "41628";
            this.lbWeek63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWeek63.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // lbTime
            // 
            this.lbTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbTime.Location = new System.Drawing.Point(190, 316);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(233, 25);
            this.lbTime.TabIndex = 12;
            this.lbTime.Tag = "";
            this.lbTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(191, 300);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(99, 13);
            this.label39.TabIndex = 11;
            this.label39.Text = "Время изменения";
            // 
            // contextWeek
            // 
            this.contextWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.contextWeek.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeToolStripMenuItem});
            this.contextWeek.Name = "contextWeek";
            this.contextWeek.Size = new System.Drawing.Size(132, 26);
            // 
            // changeToolStripMenuItem
            // 
            this.changeToolStripMenuItem.Name = "changeToolStripMenuItem";
            this.changeToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.changeToolStripMenuItem.Text = "установить";
            this.changeToolStripMenuItem.Click += new System.EventHandler(this.changeToolStripMenuItem_Click);
            // 
            // WeekControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.lbWeek63);
            this.Controls.Add(this.lbWeek62);
            this.Controls.Add(this.lbWeek61);
            this.Controls.Add(this.lbWeek60);
            this.Controls.Add(this.lbWeek53);
            this.Controls.Add(this.lbWeek52);
            this.Controls.Add(this.lbWeek51);
            this.Controls.Add(this.lbWeek50);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lbWeek43);
            this.Controls.Add(this.lbWeek42);
            this.Controls.Add(this.lbWeek41);
            this.Controls.Add(this.lbWeek40);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lbWeek33);
            this.Controls.Add(this.lbWeek32);
            this.Controls.Add(this.lbWeek31);
            this.Controls.Add(this.lbWeek30);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lbWeek23);
            this.Controls.Add(this.lbWeek22);
            this.Controls.Add(this.lbWeek21);
            this.Controls.Add(this.lbWeek20);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbWeek13);
            this.Controls.Add(this.lbWeek12);
            this.Controls.Add(this.lbWeek11);
            this.Controls.Add(this.lbWeek10);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbWeek03);
            this.Controls.Add(this.lbWeek02);
            this.Controls.Add(this.lbWeek01);
            this.Controls.Add(this.lbWeek00);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label3);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "WeekControl";
            this.Size = new System.Drawing.Size(520, 383);
            this.contextWeek.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbWeek00;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbWeek10;
        private System.Windows.Forms.Label lbWeek20;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbWeek30;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbWeek40;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbWeek50;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbWeek60;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbWeek01;
        private System.Windows.Forms.Label lbWeek11;
        private System.Windows.Forms.Label lbWeek21;
        private System.Windows.Forms.Label lbWeek31;
        private System.Windows.Forms.Label lbWeek41;
        private System.Windows.Forms.Label lbWeek51;
        private System.Windows.Forms.Label lbWeek61;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lbWeek02;
        private System.Windows.Forms.Label lbWeek12;
        private System.Windows.Forms.Label lbWeek22;
        private System.Windows.Forms.Label lbWeek32;
        private System.Windows.Forms.Label lbWeek42;
        private System.Windows.Forms.Label lbWeek52;
        private System.Windows.Forms.Label lbWeek62;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lbWeek03;
        private System.Windows.Forms.Label lbWeek13;
        private System.Windows.Forms.Label lbWeek23;
        private System.Windows.Forms.Label lbWeek33;
        private System.Windows.Forms.Label lbWeek43;
        private System.Windows.Forms.Label lbWeek53;
        private System.Windows.Forms.Label lbWeek63;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ContextMenuStrip contextWeek;
        private System.Windows.Forms.ToolStripMenuItem changeToolStripMenuItem;
    }
}
