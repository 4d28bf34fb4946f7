/*
 * Runs batch grid generation from a dialog whose folder, name stem, count, level, end action and
 * options are kept in the "MultiGen" profile section, restored on Load and saved at each start.
 * CmdOk_Click checks the inputs, then loops once per grid: it makes a new wGrid under a new wMain,
 * picks the first free numbered file name, sets the static GridGenerator fields, generates and
 * saves. Application.DoEvents inside the loop lets Cancel, the tray icon and closing run
 * mid-batch; they talk to the loop only through the Stop flags and the GridForm field. When the
 * loop ends, the chosen end action runs only if nothing stopped it, and CmdCancel_Click plus
 * TrayCtrl_MouseClick then put the dialog back in its idle, visible state.
 */
using System;

namespace SudokuHelper {
	/// <summary>
	/// Boite de dialogue pour effectuer la génération multiple de grilles
	/// </summary>
	public class wMultiGen : System.Windows.Forms.Form {
		/// <summary>
		/// Batch-generation dialog: saves one numbered grid file per pass into a chosen folder,
		/// then runs the chosen end action unless stopped or a save failed.
		/// </summary>
		System.ComponentModel.IContainer components;
		System.Windows.Forms.Button cmdOk;
		System.Windows.Forms.Button cmdCancel;
		System.Windows.Forms.Label label1;
		System.Windows.Forms.Label label2;
		System.Windows.Forms.TextBox txttargetPath;
		System.Windows.Forms.Button cmdTargetPath;
		System.Windows.Forms.GroupBox gbxLevel;
		System.Windows.Forms.RadioButton rbLevelHard;
		System.Windows.Forms.RadioButton rbLevelMiddle;
		System.Windows.Forms.RadioButton rbLevelEasy;
		System.Windows.Forms.RadioButton rbBeginner;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.GroupBox gbxAction;
		System.Windows.Forms.RadioButton rbActionSleep;
		System.Windows.Forms.RadioButton rbActionNone;
		System.Windows.Forms.RadioButton rbActionClose;
		System.Windows.Forms.RadioButton rbActionShutdown;
		/// <summary>
		/// Designer Minimum is 1, so every started run tries at least one grid.
		/// </summary>
		System.Windows.Forms.NumericUpDown updGridNum;
		System.Windows.Forms.CheckBox chkBeep;
		System.Windows.Forms.PictureBox picHelp;
		/// <summary>
		/// Both MouseClick and MouseDoubleClick on this icon go to TrayCtrl_MouseClick.
		/// </summary>
		System.Windows.Forms.NotifyIcon TrayCtrl;
		System.Windows.Forms.CheckBox chkHide;
		System.Windows.Forms.Label label4;
		System.Windows.Forms.TextBox txtGridNames;
		System.Windows.Forms.Label label5;
		System.Windows.Forms.Label lblGridNumName;
		System.Windows.Forms.Label lblGridNumValue;
		/// <summary>
		/// Copied onto each new grid's NotUnique property before it is generated.
		/// </summary>
		System.Windows.Forms.CheckBox chkNotUnique;
		/// <summary>
		/// Set by Cancel or closing the form; read between grids while DoEvents lets those handlers
		/// run.
		/// </summary>
		bool Stop = false;
		/// <summary>
		/// Grid form being generated; Cancel closes it and sets this to null, which ends the loop
		/// after CreateGrid.
		/// </summary>
		wGrid GridForm = null;
		
		public wMultiGen() {
			InitializeComponent();
		}
		
		/// <summary>
		/// Each radio button's Tag is what gets stored, so Load can match the Tag text back to a
		/// button.
		/// </summary>
		void SaveParams() {
			// Sauvegarde des paramètres entre deux séances dans le répertoire utilisateur :
			BriveVik.ProfileString.SetIniParam("MultiGen","Path",this.txttargetPath.Text);
			// Stored as an int; Load assigns it back to the decimal Value, so a saved 0 would fall
			// below Minimum.
			BriveVik.ProfileString.SetIniParam("MultiGen","GridNum",Decimal.ToInt32(this.updGridNum.Value));
			BriveVik.ProfileString.SetIniParam("MultiGen","GridNames",this.txtGridNames.Text);
			BriveVik.ProfileString.SetIniParam("MultiGen","Beep",this.chkBeep.Checked);
			BriveVik.ProfileString.SetIniParam("MultiGen","Hide",this.chkHide.Checked);
			BriveVik.ProfileString.SetIniParam("MultiGen","NotUnique",this.chkNotUnique.Checked);

			// Only the checked radio button writes an entry; the as-cast plus null check skips any
			// non-radio control in the group.
			foreach (System.Windows.Forms.Control C in this.gbxLevel.Controls) {
				System.Windows.Forms.RadioButton R = (C as System.Windows.Forms.RadioButton);
				if (R != null && R.Checked) {
					BriveVik.ProfileString.SetIniParam("MultiGen","Level",R.Tag.ToString());
				}
			}
			
			foreach (System.Windows.Forms.Control C in this.gbxAction.Controls) {
				System.Windows.Forms.RadioButton R = (C as System.Windows.Forms.RadioButton);
				if (R != null && R.Checked) {
					BriveVik.ProfileString.SetIniParam("MultiGen","Action",R.Tag.ToString());
				}
			}
		}
		
		/// <summary>
		/// Each setting is read with the control's current designer value as default, so a first
		/// run with no saved profile keeps the designer state.
		/// </summary>
		void WMultiGen_Load(object sender, System.EventArgs e) {
			// Restitution de la dernière position de la fenêtre :
			BriveVik.WindowPos.RestorePos(this);

			// Restitution des Paramètres :
			string sValue;
			// Falls back to the Middle button's Tag when no level was saved; a stored value
			// matching no Tag leaves every level unchecked.
			sValue = BriveVik.ProfileString.GetIniParam("MultiGen","Level",this.rbLevelMiddle.Tag.ToString());
			// Exact type match, so only plain RadioButton controls are set; a stored "4" checks
			// Middle and unchecks the rest.
			foreach (System.Windows.Forms.Control C in this.gbxLevel.Controls) {
				if (C.GetType().Equals(typeof(System.Windows.Forms.RadioButton))) {
					((System.Windows.Forms.RadioButton)C).Checked = (C.Tag.ToString() == sValue);
				}
			}
			
			// "None" is rbActionNone's Tag, so a missing entry selects it.
			sValue = BriveVik.ProfileString.GetIniParam("MultiGen","Action","None");
			foreach (System.Windows.Forms.Control C in this.gbxAction.Controls) {
				if (C.GetType().Equals(typeof(System.Windows.Forms.RadioButton))) {
					((System.Windows.Forms.RadioButton)C).Checked = (C.Tag.ToString() == sValue);
				}
			}
			
			this.txttargetPath.Text = BriveVik.ProfileString.GetIniParam("MultiGen","Path",this.txttargetPath.Text);
			// Assigning a value below the control's Minimum of 1 makes NumericUpDown throw.
			this.updGridNum.Value = BriveVik.ProfileString.GetIniParam("MultiGen","GridNum",Decimal.ToInt32(this.updGridNum.Value));
			this.txtGridNames.Text = BriveVik.ProfileString.GetIniParam("MultiGen","GridNames",this.txtGridNames.Text);
			this.chkBeep.Checked = BriveVik.ProfileString.GetIniParam("MultiGen","Beep",this.chkBeep.Checked);
			this.chkHide.Checked = BriveVik.ProfileString.GetIniParam("MultiGen","Hide",this.chkHide.Checked);
			this.chkNotUnique.Checked = BriveVik.ProfileString.GetIniParam("MultiGen","NotUnique",this.chkNotUnique.Checked);
		}
		
		void WMultiGen_Resize(object sender, System.EventArgs e) {
			// Drops the taskbar button while minimized, so only the tray icon brings the window
			// back.
			this.ShowInTaskbar = (WindowState != System.Windows.Forms.FormWindowState.Minimized);
		}
		
		/// <summary>
		/// Raising both stop flags lets a generation loop still running exit once the form is
		/// closed.
		/// </summary>
		void WMultiGen_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
			this.Stop = true;
			GridGenerator.Stop = true;

			// Sauvegarde dernière position de la fenêtre :
			BriveVik.WindowPos.StorePos(this);
		}
		
		/// <summary>
		/// Also called directly from CmdOk_Click with null arguments, which are not used.
		/// </summary>
		void CmdCancel_Click(object sender, System.EventArgs e) {
			// Interruption de la génération en cours
			this.cmdOk.Enabled = true;
			this.cmdCancel.Enabled = false;
			// Also called at the end of a normal run, so this resets the controls for any outcome,
			// not just a user cancel.
			this.lblGridNumName.Visible = this.lblGridNumValue.Visible = false;
			this.Stop = true;
			GridGenerator.Stop = true;
			this.UseWaitCursor = false;
			this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Default;
			// The wMain made as this grid's MdiParent is disposed before the grid is closed and
			// disposed.
			if (GridForm != null) {
				GridForm.MdiParent.Dispose();
				GridForm.Close();
				GridForm.Dispose();
				GridForm = null;
			}
		}
		
		/// <summary>
		/// Validates, confirms a shutdown, saves settings, runs the batch, applies the end action,
		/// then resets the dialog.
		/// </summary>
		void CmdOk_Click(object sender, System.EventArgs e) {
			string sErr = "";
			// Used only if no level button is checked or its Tag does not parse as an integer.
			int nLevel = 5;
			string sAction;
			string FileName;
			bool AbortSave;
			
			this.lblGridNumValue.Text = "";
			
			// Each failed check appends a line to sErr, so the folder and stem problems show
			// together in one message.
			if(this.txttargetPath.Text == "" || !System.IO.Directory.Exists(this.txttargetPath.Text)) {
				sErr += "Le répertoire de destination est incorrect.\n";
			}
			if(this.txtGridNames.Text == "") {
				sErr += "Le radical des noms de grille est vide.\n";
			}
			// Returns before anything is saved or generated.
			if (!(sErr == "")) {
				System.Windows.Forms.MessageBox.Show(sErr,"Générations multiples",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}
			
			// Answering Yes here means cancel, not proceed.
			if (this.rbActionShutdown.Checked && System.Windows.Forms.MessageBox.Show("Attention ! L'application est paramétrée\npour éteindre l'ordinateur en fin de génération.\n\nVérifiez que toutes vos données sont sauvegardées\net que d'autres application de bloqueront pas la fermeture.\n\nVoulez-vous ANNULER la génération ?","Fermeture programmée de Windows",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes) {
				System.Windows.Forms.MessageBox.Show("La génération a été annulée.",this.Text,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
				return;
			}
			
			// Settings are saved before the run, so they persist even if generation fails or is
			// cancelled.
			SaveParams();
			this.lblGridNumName.Visible = this.lblGridNumValue.Visible = true;
			
			// The minimize raises Resize, whose handler drops the taskbar button, leaving the tray
			// icon as the way back.
			if (this.chkHide.Checked) this.WindowState = System.Windows.Forms.FormWindowState.Minimized;

			// Tags map "6" Beginner, "5" Easy, "4" Middle, "3" Hard; the parsed value becomes
			// GridGenerator.GameLevel.
			foreach (System.Windows.Forms.Control C in this.gbxLevel.Controls) {
				System.Windows.Forms.RadioButton R = (C as System.Windows.Forms.RadioButton);
				if (R != null && R.Checked) {
					int.TryParse(R.Tag.ToString(),out nLevel);
				}
			}
			
			// Désactivation momentanée de l'OK et activation du cancel
			this.cmdOk.Enabled = false;
			this.cmdCancel.Enabled = true;
			// CmdCancel_Click later clears UseWaitCursor and resets the Cancel button's cursor.
			this.Cursor = System.Windows.Forms.Cursors.AppStarting;
			this.cmdCancel.Cursor = System.Windows.Forms.Cursors.AppStarting;
			// Cleared here because a previous cancel or close leaves both flags true.
			this.Stop = false;
			GridGenerator.Stop = false;
			AbortSave = false;
			try {
				// Count of existing files skipped so far; it shifts every later number as well.
				int z = 0;
				// Value is read on every pass, and DoEvents lets the control be edited, so
				// changing it mid-run changes how many grids are made.
				for (int D = 0; D < this.updGridNum.Value; D++) {
					// Pumps messages so Cancel, tray clicks and closing can run between grids.
					System.Windows.Forms.Application.DoEvents();
					if (this.Stop) break;
					// The previous grid and its hidden main window are released before the next ones.
					if (GridForm != null) GridForm.MdiParent.Dispose();
					// Each grid gets its own new wMain as MdiParent.
					GridForm = new wGrid();
					GridForm.MdiParent = new wMain();
					GridForm.NotUnique = this.chkNotUnique.Checked;
					// Picks the first free number. With 1 and 2 already in the folder, grid D=0
					// skips to 3 (z=2), and D=1 then tries 4.
					do {
						// The label text is both the progress display and the number used for the
						// file name and title below.
						this.lblGridNumValue.Text = (z+D+1).ToString();
						// The file is named by number only; the name stem is used for the window
						// title, not the file.
						FileName = System.IO.Path.Combine(this.txttargetPath.Text,this.lblGridNumValue.Text + Common.FileExt);
						// z only grows, so numbers skipped once are not tried again in this run.
						if (System.IO.File.Exists(FileName)) z++;
					} while (System.IO.File.Exists(FileName));
					// With stem "Grille" and number 3, the title becomes "Grille3".
					GridForm.Text = String.Format("{0}{1}",this.txtGridNames.Text,this.lblGridNumValue.Text);
					// These settings are static and are set again before every grid.
					GridGenerator.AutoGen = true;
					GridGenerator.GameLevel = nLevel;
					GridForm.CreateGrid();
					// Cancel during CreateGrid nulls GridForm, so the save is skipped.
					if (GridForm == null) break;
					// A failed save reports the number and path, stops the batch, and via
					// AbortSave blocks the end action.
					if (!GridForm.SaveFile(FileName)) {
						AbortSave = true;
						System.Windows.Forms.MessageBox.Show(String.Format("La grille n°{0}\n{1}\nn'a pas pu être enregistrée.",this.lblGridNumValue.Text,FileName),"Erreur d'enregistrement",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
						break;
					}
				}
			} catch (System.Exception E) {
				// Any exception from the loop is reported here instead of propagating, and
				// likewise blocks the end action.
				AbortSave = true;
				// Brings the window back from the tray before the error is reported.
				this.TrayCtrl_MouseClick(null,null);
				BriveVik.ErrorHandling.TraiteErreur(E);
			}
			this.Cursor = System.Windows.Forms.Cursors.Default;
			sAction = "None";
			// With no Action button checked, sAction stays "None".
			foreach (System.Windows.Forms.Control C in this.gbxAction.Controls) {
				System.Windows.Forms.RadioButton R = (C as System.Windows.Forms.RadioButton);
				if (R != null && R.Checked) {
					sAction = R.Tag.ToString();
				}
			}
			// End actions run only after a full, uninterrupted batch.
			if (!this.Stop && !AbortSave) {
				switch(sAction) {
				case "Close":
					// Fermeture de la fenêtre SansConfirmation
					if (this.chkBeep.Checked) BriveVik.NorvivoDiv.Beep();
					// Close raises FormClosed, which sets the stop flags and stores the window
					// position; the reset calls after the switch still run, and
					// TrayCtrl_MouseClick checks IsDisposed first.
					this.Close();
					break;
				case "Sleep":
					// The beep option is not used for hibernate or shutdown.
					System.Diagnostics.Process.Start("shutdown","/h");
					break;
				case "Shutdown":
					// /s with /t 0 shuts the machine down with no delay.
					System.Diagnostics.Process.Start("shutdown","/s /t 0");
					break;
				case "None":
					if (this.chkBeep.Checked) BriveVik.NorvivoDiv.Beep();
					break;
				}
			}
			// Restores the idle state of the buttons and labels after every run.
			CmdCancel_Click(null,null);
			// Brings the window back in case chkHide minimized it during the run.
			this.TrayCtrl_MouseClick(null,null);
		}
		
		/// <summary>
		/// Also called directly from CmdOk_Click with null arguments, which are not used.
		/// </summary>
		void TrayCtrl_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			// Réaffiche l'application (si masqué ou minimisée)
			if (this.IsDisposed) return;
			if (WindowState == System.Windows.Forms.FormWindowState.Minimized) WindowState = System.Windows.Forms.FormWindowState.Normal;
			this.ShowInTaskbar = true;
			this.Visible = true;
			// Toggling top-level status pushes the window to the front.
			this.SetTopLevel(false);
			// Done last, after the window is visible again.
			this.SetTopLevel(true);
		}
		
		void CmdTargetPath_Click(object sender, System.EventArgs e) {
			string sPath = this.txttargetPath.Text;
			
			// A missing saved folder falls back to the user's Documents folder.
			if (!System.IO.Directory.Exists(sPath)) sPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			
			System.Windows.Forms.FolderBrowserDialog F = new System.Windows.Forms.FolderBrowserDialog();
			F.SelectedPath = sPath;
			// Only OK replaces the path; cancelling keeps the previous text.
			if(F.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				this.txttargetPath.Text = F.SelectedPath;
			}
			F.Dispose();
		}
	
		/// <summary>
		/// Process.Start hands the help address to the shell, which opens it in the default
		/// browser.
		/// </summary>
		void PicHelp_Click(object sender, System.EventArgs e)
		{
			// Ouverture de l'URL d'aide
			System.Diagnostics.Process.Start("http://sudokuhelper.example/help/?page=updates");
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Only a disposing call releases components, the container holding TrayCtrl; disposing
			// it removes the tray icon.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wMultiGen));
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txttargetPath = new System.Windows.Forms.TextBox();
			this.cmdTargetPath = new System.Windows.Forms.Button();
			this.gbxLevel = new System.Windows.Forms.GroupBox();
			this.rbLevelHard = new System.Windows.Forms.RadioButton();
			this.rbLevelMiddle = new System.Windows.Forms.RadioButton();
			this.rbLevelEasy = new System.Windows.Forms.RadioButton();
			this.rbBeginner = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.gbxAction = new System.Windows.Forms.GroupBox();
			this.rbActionClose = new System.Windows.Forms.RadioButton();
			this.rbActionShutdown = new System.Windows.Forms.RadioButton();
			this.rbActionSleep = new System.Windows.Forms.RadioButton();
			this.rbActionNone = new System.Windows.Forms.RadioButton();
			this.updGridNum = new System.Windows.Forms.NumericUpDown();
			this.chkBeep = new System.Windows.Forms.CheckBox();
			this.picHelp = new System.Windows.Forms.PictureBox();
			this.TrayCtrl = new System.Windows.Forms.NotifyIcon(this.components);
			this.chkHide = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtGridNames = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lblGridNumName = new System.Windows.Forms.Label();
			this.lblGridNumValue = new System.Windows.Forms.Label();
			this.chkNotUnique = new System.Windows.Forms.CheckBox();
			this.gbxLevel.SuspendLayout();
			this.gbxAction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updGridNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdOk
			// 
			this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOk.Location = new System.Drawing.Point(438, 367);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(110, 33);
			this.cmdOk.TabIndex = 8;
			this.cmdOk.Text = "Démarrer";
			this.cmdOk.UseVisualStyleBackColor = true;
			this.cmdOk.Click += new System.EventHandler(this.CmdOk_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Enabled = false;
			this.cmdCancel.Location = new System.Drawing.Point(172, 367);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(110, 33);
			this.cmdCancel.TabIndex = 9;
			this.cmdCancel.Text = "Annuler";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.CmdCancel_Click);
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(720, 136);
			this.label1.TabIndex = 0;
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 149);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(174, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Répertoire de destination des grilles";
			// 
			// txttargetPath
			// 
			this.txttargetPath.BackColor = System.Drawing.SystemColors.Window;
			this.txttargetPath.Location = new System.Drawing.Point(12, 172);
			this.txttargetPath.Name = "txttargetPath";
			this.txttargetPath.ReadOnly = true;
			this.txttargetPath.Size = new System.Drawing.Size(649, 20);
			this.txttargetPath.TabIndex = 2;
			// 
			// cmdTargetPath
			// 
			this.cmdTargetPath.Location = new System.Drawing.Point(667, 172);
			this.cmdTargetPath.Name = "cmdTargetPath";
			this.cmdTargetPath.Size = new System.Drawing.Size(41, 19);
			this.cmdTargetPath.TabIndex = 3;
			this.cmdTargetPath.UseVisualStyleBackColor = true;
			this.cmdTargetPath.Click += new System.EventHandler(this.CmdTargetPath_Click);
			// 
			// gbxLevel
			// 
			this.gbxLevel.Controls.Add(this.rbLevelHard);
			this.gbxLevel.Controls.Add(this.rbLevelMiddle);
			this.gbxLevel.Controls.Add(this.rbLevelEasy);
			this.gbxLevel.Controls.Add(this.rbBeginner);
			this.gbxLevel.Location = new System.Drawing.Point(12, 208);
			this.gbxLevel.Name = "gbxLevel";
			this.gbxLevel.Size = new System.Drawing.Size(118, 125);
			this.gbxLevel.TabIndex = 4;
			this.gbxLevel.TabStop = false;
			this.gbxLevel.Text = "Niveau de difficulté";
			// 
			// rbLevelHard
			// 
			this.rbLevelHard.AutoSize = true;
			this.rbLevelHard.Location = new System.Drawing.Point(14, 96);
			this.rbLevelHard.Name = "rbLevelHard";
			this.rbLevelHard.Size = new System.Drawing.Size(59, 17);
			this.rbLevelHard.TabIndex = 3;
			this.rbLevelHard.Tag = "3";
			this.rbLevelHard.Text = "Difficile";
			this.rbLevelHard.UseVisualStyleBackColor = true;
			// 
			// rbLevelMiddle
			// 
			this.rbLevelMiddle.AutoSize = true;
			this.rbLevelMiddle.Checked = true;
			this.rbLevelMiddle.Location = new System.Drawing.Point(14, 73);
			this.rbLevelMiddle.Name = "rbLevelMiddle";
			this.rbLevelMiddle.Size = new System.Drawing.Size(57, 17);
			this.rbLevelMiddle.TabIndex = 2;
			this.rbLevelMiddle.TabStop = true;
			this.rbLevelMiddle.Tag = "4";
			this.rbLevelMiddle.Text = "Moyen";
			this.rbLevelMiddle.UseVisualStyleBackColor = true;
			// 
			// rbLevelEasy
			// 
			this.rbLevelEasy.AutoSize = true;
			this.rbLevelEasy.Location = new System.Drawing.Point(14, 50);
			this.rbLevelEasy.Name = "rbLevelEasy";
			this.rbLevelEasy.Size = new System.Drawing.Size(53, 17);
			this.rbLevelEasy.TabIndex = 1;
			this.rbLevelEasy.Tag = "5";
			this.rbLevelEasy.Text = "Facile";
			this.rbLevelEasy.UseVisualStyleBackColor = true;
			// 
			// rbBeginner
			// 
			this.rbBeginner.AutoSize = true;
			this.rbBeginner.Location = new System.Drawing.Point(14, 27);
			this.rbBeginner.Name = "rbBeginner";
			this.rbBeginner.Size = new System.Drawing.Size(69, 17);
			this.rbBeginner.TabIndex = 0;
			this.rbBeginner.Tag = "6";
			this.rbBeginner.Text = "Débutant";
			this.rbBeginner.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(444, 208);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(142, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Nombre de grilles à générer :";
			// 
			// gbxAction
			// 
			this.gbxAction.Controls.Add(this.rbActionClose);
			this.gbxAction.Controls.Add(this.rbActionShutdown);
			this.gbxAction.Controls.Add(this.rbActionSleep);
			this.gbxAction.Controls.Add(this.rbActionNone);
			this.gbxAction.Location = new System.Drawing.Point(193, 208);
			this.gbxAction.Name = "gbxAction";
			this.gbxAction.Size = new System.Drawing.Size(231, 125);
			this.gbxAction.TabIndex = 5;
			this.gbxAction.TabStop = false;
			this.gbxAction.Text = "Action en fin de génération";
			// 
			// rbActionClose
			// 
			this.rbActionClose.AutoSize = true;
			this.rbActionClose.Location = new System.Drawing.Point(17, 48);
			this.rbActionClose.Name = "rbActionClose";
			this.rbActionClose.Size = new System.Drawing.Size(172, 17);
			this.rbActionClose.TabIndex = 1;
			this.rbActionClose.Tag = "Close";
			this.rbActionClose.Text = "Fermer la fenêtre de génération";
			this.rbActionClose.UseVisualStyleBackColor = true;
			// 
			// rbActionShutdown
			// 
			this.rbActionShutdown.AutoSize = true;
			this.rbActionShutdown.Location = new System.Drawing.Point(17, 94);
			this.rbActionShutdown.Name = "rbActionShutdown";
			this.rbActionShutdown.Size = new System.Drawing.Size(118, 17);
			this.rbActionShutdown.TabIndex = 3;
			this.rbActionShutdown.Tag = "Shutdown";
			this.rbActionShutdown.Text = "Éteindre l\'ordinateur";
			this.rbActionShutdown.UseVisualStyleBackColor = true;
			// 
			// rbActionSleep
			// 
			this.rbActionSleep.AutoSize = true;
			this.rbActionSleep.Location = new System.Drawing.Point(17, 71);
			this.rbActionSleep.Name = "rbActionSleep";
			this.rbActionSleep.Size = new System.Drawing.Size(201, 17);
			this.rbActionSleep.TabIndex = 2;
			this.rbActionSleep.Tag = "Sleep";
			this.rbActionSleep.Text = "Mettre l\'ordinateur en veille prolongée";
			this.rbActionSleep.UseVisualStyleBackColor = true;
			// 
			// rbActionNone
			// 
			this.rbActionNone.AutoSize = true;
			this.rbActionNone.Checked = true;
			this.rbActionNone.Location = new System.Drawing.Point(17, 25);
			this.rbActionNone.Name = "rbActionNone";
			this.rbActionNone.Size = new System.Drawing.Size(82, 17);
			this.rbActionNone.TabIndex = 0;
			this.rbActionNone.TabStop = true;
			this.rbActionNone.Tag = "None";
			this.rbActionNone.Text = "Ne rien faire";
			this.rbActionNone.UseVisualStyleBackColor = true;
			// 
			// updGridNum
			// 
			this.updGridNum.Location = new System.Drawing.Point(592, 206);
			this.updGridNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.updGridNum.Name = "updGridNum";
			this.updGridNum.Size = new System.Drawing.Size(60, 20);
			this.updGridNum.TabIndex = 7;
			this.updGridNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.updGridNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// chkBeep
			// 
			this.chkBeep.AutoSize = true;
			this.chkBeep.Location = new System.Drawing.Point(447, 260);
			this.chkBeep.Name = "chkBeep";
			this.chkBeep.Size = new System.Drawing.Size(239, 30);
			this.chkBeep.TabIndex = 10;
			this.chkBeep.Text = "Émettre un bip à la fin de la génération\r\n(si non mise en veille ou extinction ordi" +
    "nateur)";
			this.chkBeep.UseVisualStyleBackColor = true;
			// 
			// picHelp
			// 
			this.picHelp.Image = ((System.Drawing.Image)(resources.GetObject("picHelp.Image")));
			this.picHelp.Location = new System.Drawing.Point(344, 367);
			this.picHelp.Name = "picHelp";
			this.picHelp.Size = new System.Drawing.Size(32, 32);
			this.picHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picHelp.TabIndex = 11;
			this.picHelp.TabStop = false;
			this.picHelp.Click += new System.EventHandler(this.PicHelp_Click);
			// 
			// TrayCtrl
			// 
			this.TrayCtrl.BalloonTipTitle = "SudokuHelper - Génération en cours...";
			this.TrayCtrl.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayCtrl.Icon")));
			this.TrayCtrl.Text = "notifyIcon1";
			this.TrayCtrl.Visible = true;
			this.TrayCtrl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TrayCtrl_MouseClick);
			this.TrayCtrl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TrayCtrl_MouseClick);
			// 
			// chkHide
			// 
			this.chkHide.AutoSize = true;
			this.chkHide.Location = new System.Drawing.Point(447, 298);
			this.chkHide.Name = "chkHide";
			this.chkHide.Size = new System.Drawing.Size(220, 17);
			this.chkHide.TabIndex = 10;
			this.chkHide.Text = "Masquer la fenêtre pendant la génération";
			this.chkHide.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(444, 239);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(130, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Radical des noms de grille";
			// 
			// txtGridNames
			// 
			this.txtGridNames.Location = new System.Drawing.Point(592, 236);
			this.txtGridNames.Name = "txtGridNames";
			this.txtGridNames.Size = new System.Drawing.Size(116, 20);
			this.txtGridNames.TabIndex = 12;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(444, 316);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(218, 26);
			this.label5.TabIndex = 1;
			this.label5.Text = "(Cliquez sur l\'icône de la zone de notification \r\npour la faire réapparaître)\r\n";
			// 
			// lblGridNumName
			// 
			this.lblGridNumName.AutoSize = true;
			this.lblGridNumName.Location = new System.Drawing.Point(13, 336);
			this.lblGridNumName.Name = "lblGridNumName";
			this.lblGridNumName.Size = new System.Drawing.Size(148, 13);
			this.lblGridNumName.TabIndex = 1;
			this.lblGridNumName.Text = "Génération en cours - Grille n°";
			this.lblGridNumName.Visible = false;
			// 
			// lblGridNumValue
			// 
			this.lblGridNumValue.AutoSize = true;
			this.lblGridNumValue.Location = new System.Drawing.Point(159, 336);
			this.lblGridNumValue.Name = "lblGridNumValue";
			this.lblGridNumValue.Size = new System.Drawing.Size(13, 13);
			this.lblGridNumValue.TabIndex = 6;
			this.lblGridNumValue.Text = "0";
			this.lblGridNumValue.Visible = false;
			// 
			// chkNotUnique
			// 
			this.chkNotUnique.AutoSize = true;
			this.chkNotUnique.Location = new System.Drawing.Point(210, 335);
			this.chkNotUnique.Name = "chkNotUnique";
			this.chkNotUnique.Size = new System.Drawing.Size(165, 17);
			this.chkNotUnique.TabIndex = 10;
			this.chkNotUnique.Text = "Autoriser les solution multiples";
			this.chkNotUnique.UseVisualStyleBackColor = true;
			// 
			// wMultiGen
			// 
			this.AcceptButton = this.cmdOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(720, 415);
			this.Controls.Add(this.txtGridNames);
			this.Controls.Add(this.picHelp);
			this.Controls.Add(this.chkNotUnique);
			this.Controls.Add(this.chkHide);
			this.Controls.Add(this.chkBeep);
			this.Controls.Add(this.updGridNum);
			this.Controls.Add(this.gbxAction);
			this.Controls.Add(this.gbxLevel);
			this.Controls.Add(this.cmdTargetPath);
			this.Controls.Add(this.txttargetPath);
			this.Controls.Add(this.lblGridNumValue);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lblGridNumName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "wMultiGen";
			this.ShowIcon = false;
			this.Text = "Sudoku Helper - Génération multiple de grilles";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WMultiGen_FormClosed);
			this.Load += new System.EventHandler(this.WMultiGen_Load);
			this.Resize += new System.EventHandler(this.WMultiGen_Resize);
			this.gbxLevel.ResumeLayout(false);
			this.gbxLevel.PerformLayout();
			this.gbxAction.ResumeLayout(false);
			this.gbxAction.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.updGridNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
