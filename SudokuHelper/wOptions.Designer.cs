namespace SudokuHelper {
	partial class wOptions {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wOptions));
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.tabPages = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.updMruNum = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.chkNoUpdateSearch = new System.Windows.Forms.CheckBox();
			this.chkNotUnique = new System.Windows.Forms.CheckBox();
			this.chkNoSplash = new System.Windows.Forms.CheckBox();
			this.chkConfigOnNew = new System.Windows.Forms.CheckBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label8 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblColor3 = new System.Windows.Forms.Label();
			this.lblColor6 = new System.Windows.Forms.Label();
			this.lblColor4 = new System.Windows.Forms.Label();
			this.lblColor2 = new System.Windows.Forms.Label();
			this.lblColor1 = new System.Windows.Forms.Label();
			this.lblColor0 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.rbClueAll = new System.Windows.Forms.RadioButton();
			this.rbClueNone = new System.Windows.Forms.RadioButton();
			this.rbClueActive = new System.Windows.Forms.RadioButton();
			this.chkPrintOrient = new System.Windows.Forms.CheckBox();
			this.txtMarginLeft = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtMarginTop = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtGridSize = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.label11 = new System.Windows.Forms.Label();
			this.cboLoops = new System.Windows.Forms.ComboBox();
			this.gbxLevel = new System.Windows.Forms.GroupBox();
			this.rbLevelHard = new System.Windows.Forms.RadioButton();
			this.rbLevelMiddle = new System.Windows.Forms.RadioButton();
			this.rbLevelEasy = new System.Windows.Forms.RadioButton();
			this.rbBeginner = new System.Windows.Forms.RadioButton();
			this.chkLevelAsk = new System.Windows.Forms.CheckBox();
			this.picHelp = new System.Windows.Forms.PictureBox();
			this.tabPages.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updMruNum)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.gbxLevel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdOk
			// 
			this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOk.Location = new System.Drawing.Point(202, 177);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(110, 33);
			this.cmdOk.TabIndex = 2;
			this.cmdOk.Text = "Ok";
			this.cmdOk.UseVisualStyleBackColor = true;
			this.cmdOk.Click += new System.EventHandler(this.CmdOk_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(12, 177);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(110, 33);
			this.cmdCancel.TabIndex = 1;
			this.cmdCancel.Text = "Annuler";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.CmdCancel_Click);
			// 
			// tabPages
			// 
			this.tabPages.Controls.Add(this.tabPage1);
			this.tabPages.Controls.Add(this.tabPage2);
			this.tabPages.Controls.Add(this.tabPage3);
			this.tabPages.Controls.Add(this.tabPage4);
			this.tabPages.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabPages.ItemSize = new System.Drawing.Size(40, 18);
			this.tabPages.Location = new System.Drawing.Point(0, 0);
			this.tabPages.Name = "tabPages";
			this.tabPages.SelectedIndex = 0;
			this.tabPages.Size = new System.Drawing.Size(325, 171);
			this.tabPages.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.updMruNum);
			this.tabPage1.Controls.Add(this.label14);
			this.tabPage1.Controls.Add(this.chkNoUpdateSearch);
			this.tabPage1.Controls.Add(this.chkNotUnique);
			this.tabPage1.Controls.Add(this.chkNoSplash);
			this.tabPage1.Controls.Add(this.chkConfigOnNew);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(317, 145);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Divers";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// updMruNum
			// 
			this.updMruNum.Location = new System.Drawing.Point(260, 113);
			this.updMruNum.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
			this.updMruNum.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
			this.updMruNum.Name = "updMruNum";
			this.updMruNum.Size = new System.Drawing.Size(49, 20);
			this.updMruNum.TabIndex = 5;
			this.updMruNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.updMruNum.Value = new decimal(new int[] { 4, 0, 0, 0 });
			this.updMruNum.ValueChanged += new System.EventHandler(this.SetModified);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(10, 115);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(245, 13);
			this.label14.TabIndex = 4;
			this.label14.Text = "Nombre de noms dans la liste des fichiers récents :";
			// 
			// chkNoUpdateSearch
			// 
			this.chkNoUpdateSearch.AutoSize = true;
			this.chkNoUpdateSearch.Location = new System.Drawing.Point(8, 90);
			this.chkNoUpdateSearch.Name = "chkNoUpdateSearch";
			this.chkNoUpdateSearch.Size = new System.Drawing.Size(244, 17);
			this.chkNoUpdateSearch.TabIndex = 3;
			this.chkNoUpdateSearch.Text = "Ne pas rechercher de mise à jour au démrrage";
			this.chkNoUpdateSearch.UseVisualStyleBackColor = true;
			this.chkNoUpdateSearch.CheckedChanged += new System.EventHandler(this.SetModified);
			// 
			// chkNotUnique
			// 
			this.chkNotUnique.AutoSize = true;
			this.chkNotUnique.Location = new System.Drawing.Point(8, 65);
			this.chkNotUnique.Name = "chkNotUnique";
			this.chkNotUnique.Size = new System.Drawing.Size(255, 17);
			this.chkNotUnique.TabIndex = 3;
			this.chkNotUnique.Text = "Toujours autoriser des grilles à solutions multiples";
			this.chkNotUnique.UseVisualStyleBackColor = true;
			this.chkNotUnique.CheckedChanged += new System.EventHandler(this.SetModified);
			// 
			// chkNoSplash
			// 
			this.chkNoSplash.AutoSize = true;
			this.chkNoSplash.Location = new System.Drawing.Point(8, 40);
			this.chkNoSplash.Name = "chkNoSplash";
			this.chkNoSplash.Size = new System.Drawing.Size(248, 17);
			this.chkNoSplash.TabIndex = 2;
			this.chkNoSplash.Text = "Ne  pas afficher l'écran d'accueil au démarrage";
			this.chkNoSplash.UseVisualStyleBackColor = true;
			this.chkNoSplash.CheckedChanged += new System.EventHandler(this.SetModified);
			// 
			// chkConfigOnNew
			// 
			this.chkConfigOnNew.AutoSize = true;
			this.chkConfigOnNew.Checked = true;
			this.chkConfigOnNew.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkConfigOnNew.Location = new System.Drawing.Point(8, 15);
			this.chkConfigOnNew.Name = "chkConfigOnNew";
			this.chkConfigOnNew.Size = new System.Drawing.Size(266, 17);
			this.chkConfigOnNew.TabIndex = 0;
			this.chkConfigOnNew.Text = "Mode initialisation à l'ouverture d'une nouvelle grille";
			this.chkConfigOnNew.UseVisualStyleBackColor = true;
			this.chkConfigOnNew.CheckedChanged += new System.EventHandler(this.SetModified);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label8);
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.label4);
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Controls.Add(this.label7);
			this.tabPage2.Controls.Add(this.label1);
			this.tabPage2.Controls.Add(this.lblColor3);
			this.tabPage2.Controls.Add(this.lblColor6);
			this.tabPage2.Controls.Add(this.lblColor4);
			this.tabPage2.Controls.Add(this.lblColor2);
			this.tabPage2.Controls.Add(this.lblColor1);
			this.tabPage2.Controls.Add(this.lblColor0);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(317, 145);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Couleurs";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(83, 77);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(196, 13);
			this.label8.TabIndex = 6;
			this.label8.Text = "Chiffres de valeur des cases verrouillées";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(83, 96);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(217, 13);
			this.label13.TabIndex = 8;
			this.label13.Text = "Chiffres de valeur des cases non verrouillées";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(83, 39);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(146, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Fond de la case sélectionnée";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(83, 115);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(81, 13);
			this.label12.TabIndex = 10;
			this.label12.Text = "Chiffres d'indice";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(83, 58);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(107, 13);
			this.label7.TabIndex = 4;
			this.label7.Text = "Lignes du quadrillage";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(83, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(93, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Fond de la fenêtre";
			// 
			// lblColor3
			// 
			this.lblColor3.BackColor = System.Drawing.Color.Red;
			this.lblColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblColor3.Location = new System.Drawing.Point(24, 76);
			this.lblColor3.Name = "lblColor3";
			this.lblColor3.Size = new System.Drawing.Size(40, 13);
			this.lblColor3.TabIndex = 7;
			this.lblColor3.Tag = "3";
			this.lblColor3.BackColorChanged += new System.EventHandler(this.SetModified);
			this.lblColor3.Click += new System.EventHandler(this.LblColor_Click);
			// 
			// lblColor6
			// 
			this.lblColor6.BackColor = System.Drawing.Color.Black;
			this.lblColor6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblColor6.Location = new System.Drawing.Point(24, 114);
			this.lblColor6.Name = "lblColor6";
			this.lblColor6.Size = new System.Drawing.Size(40, 13);
			this.lblColor6.TabIndex = 11;
			this.lblColor6.Tag = "6";
			this.lblColor6.BackColorChanged += new System.EventHandler(this.SetModified);
			this.lblColor6.Click += new System.EventHandler(this.LblColor_Click);
			// 
			// lblColor4
			// 
			this.lblColor4.BackColor = System.Drawing.Color.Black;
			this.lblColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblColor4.Location = new System.Drawing.Point(24, 95);
			this.lblColor4.Name = "lblColor4";
			this.lblColor4.Size = new System.Drawing.Size(40, 13);
			this.lblColor4.TabIndex = 9;
			this.lblColor4.Tag = "4";
			this.lblColor4.BackColorChanged += new System.EventHandler(this.SetModified);
			this.lblColor4.Click += new System.EventHandler(this.LblColor_Click);
			// 
			// lblColor2
			// 
			this.lblColor2.BackColor = System.Drawing.Color.Black;
			this.lblColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblColor2.Location = new System.Drawing.Point(24, 57);
			this.lblColor2.Name = "lblColor2";
			this.lblColor2.Size = new System.Drawing.Size(40, 13);
			this.lblColor2.TabIndex = 5;
			this.lblColor2.Tag = "2";
			this.lblColor2.BackColorChanged += new System.EventHandler(this.SetModified);
			this.lblColor2.Click += new System.EventHandler(this.LblColor_Click);
			// 
			// lblColor1
			// 
			this.lblColor1.BackColor = System.Drawing.Color.Yellow;
			this.lblColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblColor1.Location = new System.Drawing.Point(24, 38);
			this.lblColor1.Name = "lblColor1";
			this.lblColor1.Size = new System.Drawing.Size(40, 13);
			this.lblColor1.TabIndex = 3;
			this.lblColor1.Tag = "1";
			this.lblColor1.BackColorChanged += new System.EventHandler(this.SetModified);
			this.lblColor1.Click += new System.EventHandler(this.LblColor_Click);
			// 
			// lblColor0
			// 
			this.lblColor0.BackColor = System.Drawing.Color.White;
			this.lblColor0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblColor0.Location = new System.Drawing.Point(24, 19);
			this.lblColor0.Name = "lblColor0";
			this.lblColor0.Size = new System.Drawing.Size(40, 13);
			this.lblColor0.TabIndex = 1;
			this.lblColor0.Tag = "0";
			this.lblColor0.BackColorChanged += new System.EventHandler(this.SetModified);
			this.lblColor0.Click += new System.EventHandler(this.LblColor_Click);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.rbClueAll);
			this.tabPage3.Controls.Add(this.rbClueNone);
			this.tabPage3.Controls.Add(this.rbClueActive);
			this.tabPage3.Controls.Add(this.chkPrintOrient);
			this.tabPage3.Controls.Add(this.txtMarginLeft);
			this.tabPage3.Controls.Add(this.label10);
			this.tabPage3.Controls.Add(this.txtMarginTop);
			this.tabPage3.Controls.Add(this.label9);
			this.tabPage3.Controls.Add(this.txtGridSize);
			this.tabPage3.Controls.Add(this.label6);
			this.tabPage3.Controls.Add(this.label5);
			this.tabPage3.Controls.Add(this.label3);
			this.tabPage3.Controls.Add(this.label2);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(317, 145);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Impression";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// rbClueAll
			// 
			this.rbClueAll.AutoSize = true;
			this.rbClueAll.Location = new System.Drawing.Point(27, 121);
			this.rbClueAll.Name = "rbClueAll";
			this.rbClueAll.Size = new System.Drawing.Size(139, 17);
			this.rbClueAll.TabIndex = 11;
			this.rbClueAll.Text = "Imprimer tous les indices";
			this.rbClueAll.UseVisualStyleBackColor = true;
			this.rbClueAll.CheckedChanged += new System.EventHandler(this.SetModified);
			// 
			// rbClueNone
			// 
			this.rbClueNone.AutoSize = true;
			this.rbClueNone.Checked = true;
			this.rbClueNone.Location = new System.Drawing.Point(27, 83);
			this.rbClueNone.Name = "rbClueNone";
			this.rbClueNone.Size = new System.Drawing.Size(152, 17);
			this.rbClueNone.TabIndex = 9;
			this.rbClueNone.TabStop = true;
			this.rbClueNone.Text = "Ne pas imprimer les indices";
			this.rbClueNone.UseVisualStyleBackColor = true;
			this.rbClueNone.CheckedChanged += new System.EventHandler(this.SetModified);
			// 
			// rbClueActive
			// 
			this.rbClueActive.AutoSize = true;
			this.rbClueActive.Location = new System.Drawing.Point(27, 102);
			this.rbClueActive.Name = "rbClueActive";
			this.rbClueActive.Size = new System.Drawing.Size(152, 17);
			this.rbClueActive.TabIndex = 10;
			this.rbClueActive.Text = "Imprimer les indices valides";
			this.rbClueActive.UseVisualStyleBackColor = true;
			this.rbClueActive.CheckedChanged += new System.EventHandler(this.SetModified);
			// 
			// chkPrintOrient
			// 
			this.chkPrintOrient.Location = new System.Drawing.Point(222, 94);
			this.chkPrintOrient.Name = "chkPrintOrient";
			this.chkPrintOrient.Size = new System.Drawing.Size(77, 35);
			this.chkPrintOrient.TabIndex = 12;
			this.chkPrintOrient.Text = "Orientation paysage";
			this.chkPrintOrient.UseVisualStyleBackColor = true;
			this.chkPrintOrient.CheckedChanged += new System.EventHandler(this.SetModified);
			// 
			// txtMarginLeft
			// 
			this.txtMarginLeft.Location = new System.Drawing.Point(199, 56);
			this.txtMarginLeft.Name = "txtMarginLeft";
			this.txtMarginLeft.Size = new System.Drawing.Size(58, 20);
			this.txtMarginLeft.TabIndex = 7;
			this.txtMarginLeft.Text = "45";
			this.txtMarginLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMarginLeft.TextChanged += new System.EventHandler(this.SetModified);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(263, 59);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(23, 13);
			this.label10.TabIndex = 8;
			this.label10.Text = "mm";
			// 
			// txtMarginTop
			// 
			this.txtMarginTop.Location = new System.Drawing.Point(199, 33);
			this.txtMarginTop.Name = "txtMarginTop";
			this.txtMarginTop.Size = new System.Drawing.Size(58, 20);
			this.txtMarginTop.TabIndex = 4;
			this.txtMarginTop.Text = "15";
			this.txtMarginTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMarginTop.TextChanged += new System.EventHandler(this.SetModified);
			this.txtMarginTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMarginTop_KeyPress);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(263, 36);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(23, 13);
			this.label9.TabIndex = 5;
			this.label9.Text = "mm";
			// 
			// txtGridSize
			// 
			this.txtGridSize.Location = new System.Drawing.Point(199, 10);
			this.txtGridSize.Name = "txtGridSize";
			this.txtGridSize.Size = new System.Drawing.Size(58, 20);
			this.txtGridSize.TabIndex = 1;
			this.txtGridSize.Text = "120";
			this.txtGridSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtGridSize.TextChanged += new System.EventHandler(this.SetModified);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(263, 13);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(23, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "mm";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(24, 59);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(76, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Marge gauche";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(24, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(67, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Marge haute";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(24, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(145, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Dimension de la grille (carrée)";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.label11);
			this.tabPage4.Controls.Add(this.cboLoops);
			this.tabPage4.Controls.Add(this.gbxLevel);
			this.tabPage4.Controls.Add(this.chkLevelAsk);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(317, 145);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Grilles";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(152, 84);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(156, 44);
			this.label11.TabIndex = 3;
			this.label11.Text = "Nombre maximal de boucles de calcul pour la génération des grilles avant abandon";
			// 
			// cboLoops
			// 
			this.cboLoops.FormattingEnabled = true;
			this.cboLoops.Items.AddRange(new object[] {
			"20",
			"50",
			"75",
			"100",
			"150",
			"200",
			"500"});
			this.cboLoops.Location = new System.Drawing.Point(155, 60);
			this.cboLoops.Name = "cboLoops";
			this.cboLoops.Size = new System.Drawing.Size(67, 21);
			this.cboLoops.TabIndex = 2;
			this.cboLoops.Text = "100";
			this.cboLoops.SelectedIndexChanged += new System.EventHandler(this.SetModified);
			this.cboLoops.TextChanged += new System.EventHandler(this.SetModified);
			// 
			// gbxLevel
			// 
			this.gbxLevel.Controls.Add(this.rbLevelHard);
			this.gbxLevel.Controls.Add(this.rbLevelMiddle);
			this.gbxLevel.Controls.Add(this.rbLevelEasy);
			this.gbxLevel.Controls.Add(this.rbBeginner);
			this.gbxLevel.Location = new System.Drawing.Point(17, 51);
			this.gbxLevel.Name = "gbxLevel";
			this.gbxLevel.Size = new System.Drawing.Size(118, 88);
			this.gbxLevel.TabIndex = 1;
			this.gbxLevel.TabStop = false;
			// 
			// rbLevelHard
			// 
			this.rbLevelHard.AutoSize = true;
			this.rbLevelHard.Location = new System.Drawing.Point(14, 67);
			this.rbLevelHard.Name = "rbLevelHard";
			this.rbLevelHard.Size = new System.Drawing.Size(59, 17);
			this.rbLevelHard.TabIndex = 3;
			this.rbLevelHard.Tag = "3";
			this.rbLevelHard.Text = "Difficile";
			this.rbLevelHard.UseVisualStyleBackColor = true;
			this.rbLevelHard.CheckedChanged += new System.EventHandler(this.SetModified);
			// 
			// rbLevelMiddle
			// 
			this.rbLevelMiddle.AutoSize = true;
			this.rbLevelMiddle.Checked = true;
			this.rbLevelMiddle.Location = new System.Drawing.Point(14, 48);
			this.rbLevelMiddle.Name = "rbLevelMiddle";
			this.rbLevelMiddle.Size = new System.Drawing.Size(57, 17);
			this.rbLevelMiddle.TabIndex = 2;
			this.rbLevelMiddle.TabStop = true;
			this.rbLevelMiddle.Tag = "4";
			this.rbLevelMiddle.Text = "Moyen";
			this.rbLevelMiddle.UseVisualStyleBackColor = true;
			this.rbLevelMiddle.CheckedChanged += new System.EventHandler(this.SetModified);
			// 
			// rbLevelEasy
			// 
			this.rbLevelEasy.AutoSize = true;
			this.rbLevelEasy.Location = new System.Drawing.Point(14, 29);
			this.rbLevelEasy.Name = "rbLevelEasy";
			this.rbLevelEasy.Size = new System.Drawing.Size(53, 17);
			this.rbLevelEasy.TabIndex = 1;
			this.rbLevelEasy.Tag = "5";
			this.rbLevelEasy.Text = "Facile";
			this.rbLevelEasy.UseVisualStyleBackColor = true;
			this.rbLevelEasy.CheckedChanged += new System.EventHandler(this.SetModified);
			// 
			// rbBeginner
			// 
			this.rbBeginner.AutoSize = true;
			this.rbBeginner.Location = new System.Drawing.Point(14, 10);
			this.rbBeginner.Name = "rbBeginner";
			this.rbBeginner.Size = new System.Drawing.Size(69, 17);
			this.rbBeginner.TabIndex = 0;
			this.rbBeginner.Tag = "6";
			this.rbBeginner.Text = "Débutant";
			this.rbBeginner.UseVisualStyleBackColor = true;
			this.rbBeginner.CheckedChanged += new System.EventHandler(this.SetModified);
			// 
			// chkLevelAsk
			// 
			this.chkLevelAsk.AutoSize = true;
			this.chkLevelAsk.Location = new System.Drawing.Point(17, 18);
			this.chkLevelAsk.Name = "chkLevelAsk";
			this.chkLevelAsk.Size = new System.Drawing.Size(283, 30);
			this.chkLevelAsk.TabIndex = 0;
			this.chkLevelAsk.Text = "Ne pas demander le niveau lors de la génération d'une\r\ngrille, mais toujours appliquer celui défini ci-dessous";
			this.chkLevelAsk.UseVisualStyleBackColor = true;
			this.chkLevelAsk.CheckedChanged += new System.EventHandler(this.SetModified);
			// 
			// picHelp
			// 
			this.picHelp.Image = ((System.Drawing.Image)(resources.GetObject("picHelp.Image")));
			this.picHelp.Location = new System.Drawing.Point(146, 178);
			this.picHelp.Name = "picHelp";
			this.picHelp.Size = new System.Drawing.Size(32, 32);
			this.picHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picHelp.TabIndex = 5;
			this.picHelp.TabStop = false;
			this.picHelp.Click += new System.EventHandler(this.PicHelp_Click);
			// 
			// wOptions
			// 
			this.AcceptButton = this.cmdOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(325, 222);
			this.ControlBox = false;
			this.Controls.Add(this.picHelp);
			this.Controls.Add(this.tabPages);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "wOptions";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.Load += new System.EventHandler(this.WOptions_Load);
			this.tabPages.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.updMruNum)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.gbxLevel.ResumeLayout(false);
			this.gbxLevel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.TabControl tabPages;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.CheckBox chkNoSplash;
		private System.Windows.Forms.CheckBox chkConfigOnNew;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblColor3;
		private System.Windows.Forms.Label lblColor2;
		private System.Windows.Forms.Label lblColor1;
		private System.Windows.Forms.Label lblColor0;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label lblColor6;
		private System.Windows.Forms.Label lblColor4;
		private System.Windows.Forms.TextBox txtMarginLeft;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtMarginTop;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtGridSize;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkLevelAsk;
		private System.Windows.Forms.CheckBox chkNotUnique;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cboLoops;
		private System.Windows.Forms.GroupBox gbxLevel;
		private System.Windows.Forms.RadioButton rbLevelHard;
		private System.Windows.Forms.RadioButton rbLevelMiddle;
		private System.Windows.Forms.RadioButton rbLevelEasy;
		private System.Windows.Forms.RadioButton rbBeginner;
		private System.Windows.Forms.CheckBox chkPrintOrient;
		private System.Windows.Forms.RadioButton rbClueAll;
		private System.Windows.Forms.RadioButton rbClueNone;
		private System.Windows.Forms.RadioButton rbClueActive;
		private System.Windows.Forms.NumericUpDown updMruNum;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.CheckBox chkNoUpdateSearch;
		private System.Windows.Forms.PictureBox picHelp;
	}
}
