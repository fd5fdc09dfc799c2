namespace AlvoZa
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.pic = new System.Windows.Forms.PictureBox();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.numN = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numRa = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.labelV1 = new System.Windows.Forms.Label();
            this.numV = new System.Windows.Forms.NumericUpDown();
            this.labelV2 = new System.Windows.Forms.Label();
            this.numStoerung = new System.Windows.Forms.NumericUpDown();
            this.lblFPS = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.lblPreview = new System.Windows.Forms.Label();
            this.picPreview = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.numTime = new System.Windows.Forms.NumericUpDown();
            this.chkRealTime = new System.Windows.Forms.CheckBox();
            this.chkFPS = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbPresets = new System.Windows.Forms.ComboBox();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.radVicsek = new System.Windows.Forms.RadioButton();
            this.radBoids = new System.Windows.Forms.RadioButton();
            this.labelB4 = new System.Windows.Forms.Label();
            this.numRb = new System.Windows.Forms.NumericUpDown();
            this.numCf = new System.Windows.Forms.NumericUpDown();
            this.labelB11 = new System.Windows.Forms.Label();
            this.numAf = new System.Windows.Forms.NumericUpDown();
            this.numRp = new System.Windows.Forms.NumericUpDown();
            this.numMf = new System.Windows.Forms.NumericUpDown();
            this.labelB10 = new System.Windows.Forms.Label();
            this.labelB1 = new System.Windows.Forms.Label();
            this.numSfP = new System.Windows.Forms.NumericUpDown();
            this.labelB2 = new System.Windows.Forms.Label();
            this.labelB9 = new System.Windows.Forms.Label();
            this.labelB3 = new System.Windows.Forms.Label();
            this.numPf = new System.Windows.Forms.NumericUpDown();
            this.numMaxV = new System.Windows.Forms.NumericUpDown();
            this.chkPredator = new System.Windows.Forms.CheckBox();
            this.numMinV = new System.Windows.Forms.NumericUpDown();
            this.numMargin = new System.Windows.Forms.NumericUpDown();
            this.numTf = new System.Windows.Forms.NumericUpDown();
            this.labelB8 = new System.Windows.Forms.Label();
            this.labelB5 = new System.Windows.Forms.Label();
            this.labelB7 = new System.Windows.Forms.Label();
            this.labelB6 = new System.Windows.Forms.Label();
            this.tabSimulation = new System.Windows.Forms.TabPage();
            this.tabHelp = new System.Windows.Forms.TabPage();
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.txtHelpVicsek = new System.Windows.Forms.TextBox();
            this.txtHelpBoids = new System.Windows.Forms.TextBox();
            this.picHelpVicsek = new System.Windows.Forms.PictureBox();
            this.picHelpBoids = new System.Windows.Forms.PictureBox();
            this.picHelp = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStoerung)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTime)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSfP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTf)).BeginInit();
            this.tabSimulation.SuspendLayout();
            this.tabHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpVicsek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpBoids)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.White;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(1155, 669);
            this.pic.TabIndex = 0;
            this.pic.TabStop = false;
            this.pic.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_Paint);
            this.pic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.pic.Resize += new System.EventHandler(this.pic_Resize);
            // 
            // tmr
            // 
            this.tmr.Interval = 10;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // numN
            // 
            this.numN.BackColor = System.Drawing.SystemColors.Window;
            this.numN.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numN.Location = new System.Drawing.Point(271, 28);
            this.numN.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numN.Maximum = new decimal(new int[] { 50000, 0, 0, 0 });
            this.numN.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numN.Name = "numN";
            this.numN.Size = new System.Drawing.Size(82, 31);
            this.numN.TabIndex = 2;
            this.numN.Value = new decimal(new int[] { 500, 0, 0, 0 });
            this.numN.ValueChanged += new System.EventHandler(this.numN_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(35, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(164, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "Element count:";
            // 
            // numRa
            // 
            this.numRa.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numRa.Location = new System.Drawing.Point(271, 64);
            this.numRa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numRa.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numRa.Name = "numRa";
            this.numRa.Size = new System.Drawing.Size(82, 31);
            this.numRa.TabIndex = 4;
            this.numRa.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numRa.ValueChanged += new System.EventHandler(this.numRa_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(35, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 23);
            this.label2.TabIndex = 5;
            this.label2.Text = "Alignment radius:";
            // 
            // labelV1
            // 
            this.labelV1.AutoSize = true;
            this.labelV1.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelV1.Location = new System.Drawing.Point(13, 68);
            this.labelV1.Name = "labelV1";
            this.labelV1.Size = new System.Drawing.Size(76, 23);
            this.labelV1.TabIndex = 7;
            this.labelV1.Text = "Speed:";
            // 
            // numV
            // 
            this.numV.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numV.Location = new System.Drawing.Point(95, 66);
            this.numV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numV.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numV.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numV.Name = "numV";
            this.numV.Size = new System.Drawing.Size(82, 31);
            this.numV.TabIndex = 6;
            this.numV.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numV.ValueChanged += new System.EventHandler(this.numMargin_ValueChanged);
            // 
            // labelV2
            // 
            this.labelV2.AutoSize = true;
            this.labelV2.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelV2.Location = new System.Drawing.Point(13, 104);
            this.labelV2.Name = "labelV2";
            this.labelV2.Size = new System.Drawing.Size(76, 23);
            this.labelV2.TabIndex = 9;
            this.labelV2.Text = "Noise:";
            // 
            // numStoerung
            // 
            this.numStoerung.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numStoerung.Location = new System.Drawing.Point(95, 102);
            this.numStoerung.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numStoerung.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStoerung.Name = "numStoerung";
            this.numStoerung.Size = new System.Drawing.Size(82, 31);
            this.numStoerung.TabIndex = 8;
            this.numStoerung.Value = new decimal(new int[] { 15, 0, 0, 0 });
            this.numStoerung.ValueChanged += new System.EventHandler(this.numMargin_ValueChanged);
            // 
            // lblFPS
            // 
            this.lblFPS.AutoSize = true;
            this.lblFPS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFPS.Location = new System.Drawing.Point(3, 2);
            this.lblFPS.Name = "lblFPS";
            this.lblFPS.Size = new System.Drawing.Size(40, 21);
            this.lblFPS.TabIndex = 10;
            this.lblFPS.Text = "FPS:";
            this.lblFPS.Visible = false;
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tabSettings);
            this.tabControl.Controls.Add(this.tabSimulation);
            this.tabControl.Controls.Add(this.tabHelp);
            this.tabControl.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1163, 697);
            this.tabControl.TabIndex = 11;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            this.tabControl.Resize += new System.EventHandler(this.tabControl_Resize);
            // 
            // tabSettings
            // 
            this.tabSettings.BackColor = System.Drawing.Color.Transparent;
            this.tabSettings.Controls.Add(this.btnPause);
            this.tabSettings.Controls.Add(this.btnStart);
            this.tabSettings.Controls.Add(this.lblPreview);
            this.tabSettings.Controls.Add(this.picPreview);
            this.tabSettings.Controls.Add(this.label3);
            this.tabSettings.Controls.Add(this.label13);
            this.tabSettings.Controls.Add(this.numTime);
            this.tabSettings.Controls.Add(this.chkRealTime);
            this.tabSettings.Controls.Add(this.chkFPS);
            this.tabSettings.Controls.Add(this.numN);
            this.tabSettings.Controls.Add(this.label1);
            this.tabSettings.Controls.Add(this.numRa);
            this.tabSettings.Controls.Add(this.label2);
            this.tabSettings.Controls.Add(this.panel1);
            this.tabSettings.Controls.Add(this.pnlSettings);
            this.tabSettings.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tabSettings.Location = new System.Drawing.Point(4, 31);
            this.tabSettings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabSettings.Size = new System.Drawing.Size(1155, 662);
            this.tabSettings.TabIndex = 1;
            this.tabSettings.Text = "Settings";
            // 
            // btnPause
            // 
            this.btnPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPause.FlatAppearance.BorderSize = 0;
            this.btnPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPause.Font = new System.Drawing.Font("Consolas", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnPause.Location = new System.Drawing.Point(677, 18);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(227, 123);
            this.btnPause.TabIndex = 48;
            this.btnPause.Text = "&Pause";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("Consolas", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnStart.Location = new System.Drawing.Point(910, 18);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(227, 123);
            this.btnStart.TabIndex = 47;
            this.btnStart.Text = "&Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblPreview
            // 
            this.lblPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPreview.AutoSize = true;
            this.lblPreview.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPreview.Location = new System.Drawing.Point(801, 184);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(98, 23);
            this.lblPreview.TabIndex = 44;
            this.lblPreview.Text = "Preview:";
            // 
            // picPreview
            // 
            this.picPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picPreview.BackColor = System.Drawing.Color.White;
            this.picPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPreview.Location = new System.Drawing.Point(801, 210);
            this.picPreview.Name = "picPreview";
            this.picPreview.Size = new System.Drawing.Size(312, 197);
            this.picPreview.TabIndex = 43;
            this.picPreview.TabStop = false;
            this.picPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.picPreview_Paint);
            this.picPreview.Resize += new System.EventHandler(this.picPreview_Resize);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(380, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(197, 23);
            this.label3.TabIndex = 42;
            this.label3.Text = "Time step length:";
            this.label3.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label13.Location = new System.Drawing.Point(35, 113);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(98, 23);
            this.label13.TabIndex = 33;
            this.label13.Text = "Presets:";
            // 
            // numTime
            // 
            this.numTime.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numTime.Location = new System.Drawing.Point(583, 110);
            this.numTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numTime.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTime.Name = "numTime";
            this.numTime.Size = new System.Drawing.Size(54, 31);
            this.numTime.TabIndex = 12;
            this.numTime.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numTime.Visible = false;
            this.numTime.ValueChanged += new System.EventHandler(this.numMargin_ValueChanged);
            // 
            // chkRealTime
            // 
            this.chkRealTime.AutoSize = true;
            this.chkRealTime.Checked = true;
            this.chkRealTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRealTime.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkRealTime.Location = new System.Drawing.Point(380, 65);
            this.chkRealTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkRealTime.Name = "chkRealTime";
            this.chkRealTime.Size = new System.Drawing.Size(249, 27);
            this.chkRealTime.TabIndex = 11;
            this.chkRealTime.Text = "Real-time simulation";
            this.chkRealTime.UseVisualStyleBackColor = true;
            this.chkRealTime.CheckedChanged += new System.EventHandler(this.chkRealTime_CheckedChanged);
            // 
            // chkFPS
            // 
            this.chkFPS.AutoSize = true;
            this.chkFPS.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkFPS.Location = new System.Drawing.Point(380, 29);
            this.chkFPS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkFPS.Name = "chkFPS";
            this.chkFPS.Size = new System.Drawing.Size(150, 27);
            this.chkFPS.TabIndex = 10;
            this.chkFPS.Text = "FPS-Counter";
            this.chkFPS.UseVisualStyleBackColor = true;
            this.chkFPS.CheckedChanged += new System.EventHandler(this.chkFPS_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmbPresets);
            this.panel1.Location = new System.Drawing.Point(21, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(633, 138);
            this.panel1.TabIndex = 45;
            // 
            // cmbPresets
            // 
            this.cmbPresets.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbPresets.FormattingEnabled = true;
            this.cmbPresets.Items.AddRange(new object[] {
            "Random",
            "Flock",
            "Rectangle",
            "Circle out",
            "Circle in",
            "Concentric circles",
            "Two lines"});
            this.cmbPresets.Location = new System.Drawing.Point(117, 93);
            this.cmbPresets.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbPresets.Name = "cmbPresets";
            this.cmbPresets.Size = new System.Drawing.Size(214, 31);
            this.cmbPresets.TabIndex = 32;
            this.cmbPresets.SelectedIndexChanged += new System.EventHandler(this.cmbPresets_SelectedIndexChanged);
            // 
            // pnlSettings
            // 
            this.pnlSettings.BackColor = System.Drawing.Color.Transparent;
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.Controls.Add(this.numStoerung);
            this.pnlSettings.Controls.Add(this.radVicsek);
            this.pnlSettings.Controls.Add(this.numV);
            this.pnlSettings.Controls.Add(this.radBoids);
            this.pnlSettings.Controls.Add(this.labelB4);
            this.pnlSettings.Controls.Add(this.numRb);
            this.pnlSettings.Controls.Add(this.numCf);
            this.pnlSettings.Controls.Add(this.labelB11);
            this.pnlSettings.Controls.Add(this.numAf);
            this.pnlSettings.Controls.Add(this.numRp);
            this.pnlSettings.Controls.Add(this.labelV2);
            this.pnlSettings.Controls.Add(this.numMf);
            this.pnlSettings.Controls.Add(this.labelB10);
            this.pnlSettings.Controls.Add(this.labelV1);
            this.pnlSettings.Controls.Add(this.labelB1);
            this.pnlSettings.Controls.Add(this.numSfP);
            this.pnlSettings.Controls.Add(this.labelB2);
            this.pnlSettings.Controls.Add(this.labelB9);
            this.pnlSettings.Controls.Add(this.labelB3);
            this.pnlSettings.Controls.Add(this.numPf);
            this.pnlSettings.Controls.Add(this.numMaxV);
            this.pnlSettings.Controls.Add(this.chkPredator);
            this.pnlSettings.Controls.Add(this.numMinV);
            this.pnlSettings.Controls.Add(this.numMargin);
            this.pnlSettings.Controls.Add(this.numTf);
            this.pnlSettings.Controls.Add(this.labelB8);
            this.pnlSettings.Controls.Add(this.labelB5);
            this.pnlSettings.Controls.Add(this.labelB7);
            this.pnlSettings.Controls.Add(this.labelB6);
            this.pnlSettings.Location = new System.Drawing.Point(21, 170);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(671, 360);
            this.pnlSettings.TabIndex = 46;
            // 
            // radVicsek
            // 
            this.radVicsek.AutoSize = true;
            this.radVicsek.Checked = true;
            this.radVicsek.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.radVicsek.Location = new System.Drawing.Point(13, 8);
            this.radVicsek.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radVicsek.Name = "radVicsek";
            this.radVicsek.Size = new System.Drawing.Size(160, 27);
            this.radVicsek.TabIndex = 13;
            this.radVicsek.TabStop = true;
            this.radVicsek.Text = "Vicsek model";
            this.radVicsek.UseVisualStyleBackColor = true;
            // 
            // radBoids
            // 
            this.radBoids.AutoSize = true;
            this.radBoids.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.radBoids.Location = new System.Drawing.Point(190, 8);
            this.radBoids.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radBoids.Name = "radBoids";
            this.radBoids.Size = new System.Drawing.Size(149, 27);
            this.radBoids.TabIndex = 14;
            this.radBoids.Text = "Boids model";
            this.radBoids.UseVisualStyleBackColor = true;
            this.radBoids.CheckedChanged += new System.EventHandler(this.radBoids_CheckedChanged);
            // 
            // labelB4
            // 
            this.labelB4.AutoSize = true;
            this.labelB4.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelB4.Location = new System.Drawing.Point(13, 68);
            this.labelB4.Name = "labelB4";
            this.labelB4.Size = new System.Drawing.Size(208, 23);
            this.labelB4.TabIndex = 16;
            this.labelB4.Text = "Separation radius:";
            this.labelB4.Visible = false;
            // 
            // numRb
            // 
            this.numRb.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numRb.Location = new System.Drawing.Point(223, 66);
            this.numRb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numRb.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numRb.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRb.Name = "numRb";
            this.numRb.Size = new System.Drawing.Size(82, 31);
            this.numRb.TabIndex = 15;
            this.numRb.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.numRb.Visible = false;
            this.numRb.ValueChanged += new System.EventHandler(this.numRb_ValueChanged);
            // 
            // numCf
            // 
            this.numCf.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numCf.Location = new System.Drawing.Point(561, 102);
            this.numCf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numCf.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numCf.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCf.Name = "numCf";
            this.numCf.Size = new System.Drawing.Size(82, 31);
            this.numCf.TabIndex = 19;
            this.numCf.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numCf.Visible = false;
            this.numCf.ValueChanged += new System.EventHandler(this.numMargin_ValueChanged);
            // 
            // labelB11
            // 
            this.labelB11.AutoSize = true;
            this.labelB11.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelB11.Location = new System.Drawing.Point(13, 342);
            this.labelB11.Name = "labelB11";
            this.labelB11.Size = new System.Drawing.Size(197, 23);
            this.labelB11.TabIndex = 40;
            this.labelB11.Text = "Avoidance radius:";
            this.labelB11.Visible = false;
            // 
            // numAf
            // 
            this.numAf.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numAf.Location = new System.Drawing.Point(561, 66);
            this.numAf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numAf.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numAf.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numAf.Name = "numAf";
            this.numAf.Size = new System.Drawing.Size(82, 31);
            this.numAf.TabIndex = 20;
            this.numAf.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numAf.Visible = false;
            this.numAf.ValueChanged += new System.EventHandler(this.numMargin_ValueChanged);
            // 
            // numRp
            // 
            this.numRp.Enabled = false;
            this.numRp.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numRp.Location = new System.Drawing.Point(216, 340);
            this.numRp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numRp.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numRp.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numRp.Name = "numRp";
            this.numRp.Size = new System.Drawing.Size(82, 31);
            this.numRp.TabIndex = 39;
            this.numRp.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.numRp.Visible = false;
            this.numRp.ValueChanged += new System.EventHandler(this.numRp_ValueChanged);
            // 
            // numMf
            // 
            this.numMf.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numMf.Location = new System.Drawing.Point(561, 138);
            this.numMf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numMf.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numMf.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numMf.Name = "numMf";
            this.numMf.Size = new System.Drawing.Size(82, 31);
            this.numMf.TabIndex = 21;
            this.numMf.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numMf.Visible = false;
            this.numMf.ValueChanged += new System.EventHandler(this.numMargin_ValueChanged);
            // 
            // labelB10
            // 
            this.labelB10.AutoSize = true;
            this.labelB10.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelB10.Location = new System.Drawing.Point(13, 306);
            this.labelB10.Name = "labelB10";
            this.labelB10.Size = new System.Drawing.Size(153, 23);
            this.labelB10.TabIndex = 38;
            this.labelB10.Text = "Speed factor:";
            this.labelB10.Visible = false;
            // 
            // labelB1
            // 
            this.labelB1.AutoSize = true;
            this.labelB1.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelB1.Location = new System.Drawing.Point(340, 104);
            this.labelB1.Name = "labelB1";
            this.labelB1.Size = new System.Drawing.Size(186, 23);
            this.labelB1.TabIndex = 22;
            this.labelB1.Text = "Cohesion factor:";
            this.labelB1.Visible = false;
            // 
            // numSfP
            // 
            this.numSfP.Enabled = false;
            this.numSfP.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numSfP.Location = new System.Drawing.Point(216, 304);
            this.numSfP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numSfP.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numSfP.Name = "numSfP";
            this.numSfP.Size = new System.Drawing.Size(82, 31);
            this.numSfP.TabIndex = 37;
            this.numSfP.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numSfP.Visible = false;
            this.numSfP.ValueChanged += new System.EventHandler(this.numMargin_ValueChanged);
            // 
            // labelB2
            // 
            this.labelB2.AutoSize = true;
            this.labelB2.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelB2.Location = new System.Drawing.Point(340, 68);
            this.labelB2.Name = "labelB2";
            this.labelB2.Size = new System.Drawing.Size(208, 23);
            this.labelB2.TabIndex = 23;
            this.labelB2.Text = "Separation factor:";
            this.labelB2.Visible = false;
            // 
            // labelB9
            // 
            this.labelB9.AutoSize = true;
            this.labelB9.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelB9.Location = new System.Drawing.Point(13, 270);
            this.labelB9.Name = "labelB9";
            this.labelB9.Size = new System.Drawing.Size(197, 23);
            this.labelB9.TabIndex = 36;
            this.labelB9.Text = "Avoidance factor:";
            this.labelB9.Visible = false;
            // 
            // labelB3
            // 
            this.labelB3.AutoSize = true;
            this.labelB3.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelB3.Location = new System.Drawing.Point(340, 140);
            this.labelB3.Name = "labelB3";
            this.labelB3.Size = new System.Drawing.Size(197, 23);
            this.labelB3.TabIndex = 24;
            this.labelB3.Text = "Alignment factor:";
            this.labelB3.Visible = false;
            // 
            // numPf
            // 
            this.numPf.Enabled = false;
            this.numPf.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numPf.Location = new System.Drawing.Point(216, 268);
            this.numPf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numPf.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numPf.Name = "numPf";
            this.numPf.Size = new System.Drawing.Size(82, 31);
            this.numPf.TabIndex = 35;
            this.numPf.Visible = false;
            this.numPf.ValueChanged += new System.EventHandler(this.numMargin_ValueChanged);
            // 
            // numMaxV
            // 
            this.numMaxV.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numMaxV.Location = new System.Drawing.Point(223, 102);
            this.numMaxV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numMaxV.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numMaxV.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numMaxV.Name = "numMaxV";
            this.numMaxV.Size = new System.Drawing.Size(82, 31);
            this.numMaxV.TabIndex = 12;
            this.numMaxV.Value = new decimal(new int[] { 6, 0, 0, 0 });
            this.numMaxV.Visible = false;
            this.numMaxV.ValueChanged += new System.EventHandler(this.numMaxV_ValueChanged);
            // 
            // chkPredator
            // 
            this.chkPredator.AutoSize = true;
            this.chkPredator.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkPredator.Location = new System.Drawing.Point(13, 233);
            this.chkPredator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkPredator.Name = "chkPredator";
            this.chkPredator.Size = new System.Drawing.Size(216, 27);
            this.chkPredator.TabIndex = 34;
            this.chkPredator.Text = "Predatory element";
            this.chkPredator.UseVisualStyleBackColor = true;
            this.chkPredator.Visible = false;
            this.chkPredator.CheckedChanged += new System.EventHandler(this.chkPredator_CheckedChanged);
            // 
            // numMinV
            // 
            this.numMinV.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numMinV.Location = new System.Drawing.Point(223, 138);
            this.numMinV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numMinV.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numMinV.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numMinV.Name = "numMinV";
            this.numMinV.Size = new System.Drawing.Size(82, 31);
            this.numMinV.TabIndex = 25;
            this.numMinV.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numMinV.Visible = false;
            this.numMinV.ValueChanged += new System.EventHandler(this.numMinV_ValueChanged);
            // 
            // numMargin
            // 
            this.numMargin.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numMargin.Location = new System.Drawing.Point(223, 174);
            this.numMargin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numMargin.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numMargin.Name = "numMargin";
            this.numMargin.Size = new System.Drawing.Size(82, 31);
            this.numMargin.TabIndex = 26;
            this.numMargin.Value = new decimal(new int[] { 200, 0, 0, 0 });
            this.numMargin.Visible = false;
            this.numMargin.ValueChanged += new System.EventHandler(this.numMargin_ValueChanged);
            // 
            // numTf
            // 
            this.numTf.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numTf.Location = new System.Drawing.Point(561, 174);
            this.numTf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numTf.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numTf.Name = "numTf";
            this.numTf.Size = new System.Drawing.Size(82, 31);
            this.numTf.TabIndex = 27;
            this.numTf.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numTf.Visible = false;
            this.numTf.ValueChanged += new System.EventHandler(this.numMargin_ValueChanged);
            // 
            // labelB8
            // 
            this.labelB8.AutoSize = true;
            this.labelB8.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelB8.Location = new System.Drawing.Point(340, 176);
            this.labelB8.Name = "labelB8";
            this.labelB8.Size = new System.Drawing.Size(219, 23);
            this.labelB8.TabIndex = 31;
            this.labelB8.Text = "Turn around factor:";
            this.labelB8.Visible = false;
            // 
            // labelB5
            // 
            this.labelB5.AutoSize = true;
            this.labelB5.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelB5.Location = new System.Drawing.Point(13, 104);
            this.labelB5.Name = "labelB5";
            this.labelB5.Size = new System.Drawing.Size(197, 23);
            this.labelB5.TabIndex = 28;
            this.labelB5.Text = "Maximum velocity:";
            this.labelB5.Visible = false;
            // 
            // labelB7
            // 
            this.labelB7.AutoSize = true;
            this.labelB7.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelB7.Location = new System.Drawing.Point(13, 176);
            this.labelB7.Name = "labelB7";
            this.labelB7.Size = new System.Drawing.Size(98, 23);
            this.labelB7.TabIndex = 30;
            this.labelB7.Text = "Borders:";
            this.labelB7.Visible = false;
            // 
            // labelB6
            // 
            this.labelB6.AutoSize = true;
            this.labelB6.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelB6.Location = new System.Drawing.Point(13, 140);
            this.labelB6.Name = "labelB6";
            this.labelB6.Size = new System.Drawing.Size(197, 23);
            this.labelB6.TabIndex = 29;
            this.labelB6.Text = "Minimum velocity:";
            this.labelB6.Visible = false;
            // 
            // tabSimulation
            // 
            this.tabSimulation.Controls.Add(this.lblFPS);
            this.tabSimulation.Controls.Add(this.pic);
            this.tabSimulation.Location = new System.Drawing.Point(4, 31);
            this.tabSimulation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabSimulation.Name = "tabSimulation";
            this.tabSimulation.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabSimulation.Size = new System.Drawing.Size(1155, 662);
            this.tabSimulation.TabIndex = 0;
            this.tabSimulation.Text = "Simulation";
            this.tabSimulation.UseVisualStyleBackColor = true;
            // 
            // tabHelp
            // 
            this.tabHelp.Controls.Add(this.txtHelp);
            this.tabHelp.Controls.Add(this.txtHelpVicsek);
            this.tabHelp.Controls.Add(this.txtHelpBoids);
            this.tabHelp.Controls.Add(this.picHelpVicsek);
            this.tabHelp.Controls.Add(this.picHelpBoids);
            this.tabHelp.Controls.Add(this.picHelp);
            this.tabHelp.Location = new System.Drawing.Point(4, 31);
            this.tabHelp.Name = "tabHelp";
            this.tabHelp.Size = new System.Drawing.Size(1155, 662);
            this.tabHelp.TabIndex = 2;
            this.tabHelp.Text = "Help";
            this.tabHelp.UseVisualStyleBackColor = true;
            // 
            // txtHelp
            // 
            this.txtHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelp.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtHelp.Location = new System.Drawing.Point(646, 0);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Size = new System.Drawing.Size(498, 280);
            this.txtHelp.TabIndex = 5;
            this.txtHelp.Text = resources.GetString("txtHelp.Text");
            // 
            // txtHelpVicsek
            // 
            this.txtHelpVicsek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelpVicsek.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtHelpVicsek.Location = new System.Drawing.Point(646, 286);
            this.txtHelpVicsek.Multiline = true;
            this.txtHelpVicsek.Name = "txtHelpVicsek";
            this.txtHelpVicsek.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelpVicsek.Size = new System.Drawing.Size(498, 197);
            this.txtHelpVicsek.TabIndex = 4;
            this.txtHelpVicsek.Text = resources.GetString("txtHelpVicsek.Text");
            // 
            // txtHelpBoids
            // 
            this.txtHelpBoids.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelpBoids.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtHelpBoids.Location = new System.Drawing.Point(646, 286);
            this.txtHelpBoids.Multiline = true;
            this.txtHelpBoids.Name = "txtHelpBoids";
            this.txtHelpBoids.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelpBoids.Size = new System.Drawing.Size(498, 345);
            this.txtHelpBoids.TabIndex = 3;
            this.txtHelpBoids.Text = resources.GetString("txtHelpBoids.Text");
            // 
            // picHelpVicsek
            // 
            this.picHelpVicsek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picHelpVicsek.Image = ((System.Drawing.Image)(resources.GetObject("picHelpVicsek.Image")));
            this.picHelpVicsek.Location = new System.Drawing.Point(0, 286);
            this.picHelpVicsek.Name = "picHelpVicsek";
            this.picHelpVicsek.Size = new System.Drawing.Size(640, 360);
            this.picHelpVicsek.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHelpVicsek.TabIndex = 2;
            this.picHelpVicsek.TabStop = false;
            // 
            // picHelpBoids
            // 
            this.picHelpBoids.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picHelpBoids.Image = ((System.Drawing.Image)(resources.GetObject("picHelpBoids.Image")));
            this.picHelpBoids.Location = new System.Drawing.Point(0, 286);
            this.picHelpBoids.Name = "picHelpBoids";
            this.picHelpBoids.Size = new System.Drawing.Size(640, 360);
            this.picHelpBoids.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHelpBoids.TabIndex = 1;
            this.picHelpBoids.TabStop = false;
            // 
            // picHelp
            // 
            this.picHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picHelp.Image = ((System.Drawing.Image)(resources.GetObject("picHelp.Image")));
            this.picHelp.Location = new System.Drawing.Point(0, 0);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(640, 360);
            this.picHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHelp.TabIndex = 0;
            this.picHelp.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1168, 761);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(1180, 650);
            this.Name = "Form1";
            this.Text = "Flocking simulation";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStoerung)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTime)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSfP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTf)).EndInit();
            this.tabSimulation.ResumeLayout(false);
            this.tabSimulation.PerformLayout();
            this.tabHelp.ResumeLayout(false);
            this.tabHelp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpVicsek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpBoids)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.Timer tmr;
        private System.Windows.Forms.Label lblFPS;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabSimulation;
        private System.Windows.Forms.TabPage tabSettings;
        public System.Windows.Forms.NumericUpDown numN;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown numRa;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label labelV1;
        public System.Windows.Forms.NumericUpDown numV;
        public System.Windows.Forms.Label labelV2;
        public System.Windows.Forms.NumericUpDown numStoerung;
        public System.Windows.Forms.CheckBox chkFPS;
        public System.Windows.Forms.CheckBox chkRealTime;
        public System.Windows.Forms.NumericUpDown numTime;
        public System.Windows.Forms.RadioButton radBoids;
        public System.Windows.Forms.RadioButton radVicsek;
        public System.Windows.Forms.Label labelB4;
        public System.Windows.Forms.NumericUpDown numRb;
        public System.Windows.Forms.NumericUpDown numCf;
        public System.Windows.Forms.Label labelB1;
        public System.Windows.Forms.NumericUpDown numMf;
        public System.Windows.Forms.NumericUpDown numAf;
        public System.Windows.Forms.Label labelB3;
        public System.Windows.Forms.Label labelB2;
        public System.Windows.Forms.Label labelB8;
        public System.Windows.Forms.Label labelB7;
        public System.Windows.Forms.Label labelB6;
        public System.Windows.Forms.Label labelB5;
        public System.Windows.Forms.NumericUpDown numTf;
        public System.Windows.Forms.NumericUpDown numMargin;
        public System.Windows.Forms.NumericUpDown numMinV;
        public System.Windows.Forms.NumericUpDown numMaxV;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.ComboBox cmbPresets;
        public System.Windows.Forms.CheckBox chkPredator;
        public System.Windows.Forms.Label labelB9;
        public System.Windows.Forms.NumericUpDown numPf;
        public System.Windows.Forms.Label labelB10;
        public System.Windows.Forms.NumericUpDown numSfP;
        public System.Windows.Forms.Label labelB11;
        public System.Windows.Forms.NumericUpDown numRp;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox picPreview;
        public System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.TabPage tabHelp;
        private System.Windows.Forms.PictureBox picHelp;
        private System.Windows.Forms.PictureBox picHelpVicsek;
        private System.Windows.Forms.PictureBox picHelpBoids;
        private System.Windows.Forms.TextBox txtHelpBoids;
        private System.Windows.Forms.TextBox txtHelpVicsek;
        private System.Windows.Forms.TextBox txtHelp;
    }
}
