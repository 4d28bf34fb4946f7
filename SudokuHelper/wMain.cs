/*
 * Runs the main window of a Sudoku helper. A later launch of the program forwards its file
 * arguments to the running copy over IPC remoting and then exits. Files chosen in the Open dialog,
 * by drag-and-drop or from the MRU list all go through OnMruFile, and WMain_Load has its own
 * equivalent loop for command-line files; each path shows a wGrid, loads it, and disposes it if
 * the load fails. Menu items and toolbar buttons share handlers, and their enabled state is
 * recomputed on each Application.Idle pass. The value and clue panels act on the active child's
 * active cell and record an UndoState on the grid that owns the cell. The Checked states of
 * mnuGridConfig, mnuGridClueNone and mnuGridNoAutoClues are the shared mode flags these methods
 * read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

using BriveVik;

namespace SudokuHelper
{
  /// <summary>
  /// Main MDI window. It hosts every wGrid child and owns the value and clue button panels, which
  /// always act on the active child's active cell.
  /// </summary>
  public class wMain : Form
  {
    /// <summary>
    /// Counter for the "Grille n °N" titles. It starts at 0 and is pre-incremented, so the first
    /// new or generated grid is number 1.
    /// </summary>
    private int GridNum;
    /// <summary>
    /// Built in the constructor, filled by LoadMRU in WMain_Load and written back by SaveMRU in
    /// WMain_FormClosed. Its callback is OnMruFile, which receives the entry number and the file
    /// name.
    /// </summary>
    private BriveVik.MruStripMenu mruMenu;

    /// <summary>
    /// Only the getter reads state. The setter ignores the assigned value and just refreshes the
    /// button panels, so setting it works as a "cell selection changed" notification.
    /// </summary>
    public SudokuCell ActiveCell
    {
      // The getter is private, so other classes can only use the setter as a notification.
      private get
      {
        // Returns null when no child is open or when the active child is not a wGrid. Every caller
        // in this class checks for null before using the cell.
        wGrid grid = ActiveMdiChild as wGrid;
        if (grid == null)
          return null;
        // The cell is read again on each access, so a later read can return a different cell if
        // another grid has been activated in between.
        return grid.ActiveCell;
      }
      set
      {
        // The value is deliberately not stored; the getter always re-reads it from the active
        // wGrid.
        UpdateCommands();
      }
    }

    /// <summary>
    /// Builds the controls, then fills CmdValues and CmdInhibs from the button names before any
    /// handler can run. UpdateCommands relies on both arrays being fully filled.
    /// </summary>
    public wMain()
    {
      InitializeComponent();

      // Paired with the removal in Dispose. Without that removal, the static Application.Idle
      // event would keep calling into a disposed form.
      Application.Idle += new EventHandler(Application_Idle);
      // Mono activates the grid left on top after another one closes or fails to open without
      // telling this window: the status bar and the panels are refreshed for it here.
      foreach (MdiClient client in Controls.OfType<MdiClient>())
        client.ControlRemoved += delegate { WMain_MdiChildActivate(this, EventArgs.Empty); ActiveCell = null; };
      
      // Set in the constructor so it is in place before WMain_Load and the menu handlers read or
      // write profile values.
      BriveVik.ProfileString.InifileInAppPath = true;

      // Each button's index is the last character of its name, so btnValue0..btnValue9 fill slots
      // 0..9. Slot 0 is the "X" clear button. A button renamed without a trailing digit parses to
      // 0 and overwrites slot 0.
      foreach (Control ctrl in gbxValues.Controls)
        if (ctrl.GetType().Equals(typeof(Button)))
        {
          Int32 index = -1;
          // Only the last character of the name is parsed. For example, "btnValue7" gives "7",
          // which fills slot 7.
          int.TryParse(StringExtension.Right(ctrl.Name, 1), out index);
          // The designer adds the buttons to the group box in any order. Only the name decides the
          // slot.
          CmdValues[index] = ctrl as Button;
        }
      // The clue buttons are added in the order 6, 5, 4, 3, 2, 1, 0, 9, 8, 7, but the same name
      // parsing still puts btnInhib0 in slot 0 and btnInhib9 in slot 9.
      foreach (Control ctrl in gbxInhibs.Controls)
        if (ctrl.GetType().Equals(typeof(Button)))
        {
          Int32 index = -1;
          int.TryParse(StringExtension.Right(ctrl.Name, 1), out index);
          CmdInhibs[index] = ctrl as Button;
        }
      // The MRU list is capped at 9 entries here. The Options dialog may change this cap later.
      mruMenu = new BriveVik.MruStripMenuInline(mnuFile, mnuFileMRU, OnMruFile, 9);
      mruMenu.MaxEntries = 9;
    }

    /// <summary>
    /// Both arrays have 10 slots: index 0 is the clear/all button and 1..9 match the digit values.
    /// UpdateCommands indexes 0..9 directly, so every slot must be filled by the constructor loops.
    /// </summary>
    private Button[] CmdValues = new Button[10];
    private Button[] CmdInhibs = new Button[10];
    /// <summary>
    /// Used only for the "all clues" button, whose tooltip UpdateCommands rewrites on each pass.
    /// </summary>
    private ToolTip Tip = new ToolTip();

    #region Gestion événementielle

    /// <summary>
    /// Runs on every idle pass. The menu and toolbar enabled state is recomputed here rather than
    /// on each event, so a new command only needs an entry in this method to follow grid open/close
    /// and undo state.
    /// </summary>
    private void Application_Idle(object sender, EventArgs e)
    {
      // This flag is true as soon as one MDI child is a wGrid. Other child types do not count.
      bool ouvert = false;
      foreach (Form form in this.MdiChildren)
        if (form.GetType().Equals(typeof(wGrid)))
        {
          ouvert = true;
          break;
        }
      // Chained assignment gives the menu item and its toolbar twin the same state. Items with no
      // toolbar twin, such as Save As, are set on their own.
      mnuFileClose.Enabled = tbrFileClose.Enabled = ouvert;
      mnuFilePrintParams.Enabled = ouvert;
      mnuFilePrintPreview.Enabled = tbrFilePrintPreview.Enabled = ouvert;
      mnuFilePrintPrint.Enabled = tbrFilePrintPrint.Enabled = ouvert;
      mnuFileSave.Enabled = tbrFileSave.Enabled = ouvert;
      mnuFileSaveAs.Enabled = ouvert;
      mnuGridConfig.Enabled = tbrGridConfig.Enabled = ouvert;
      mnuGridCopy.Enabled = ouvert;
      mnuHelpSolve.Enabled = tbrHelpSolve.Enabled = ouvert;
      mnuHelpAsk.Enabled = tbrHelpAsk.Enabled = ouvert;
      mnuHelpOne.Enabled = tbrHelpOne.Enabled = ouvert;

      // Undo and redo follow the active grid only. Other open grids keep their own histories.
      var grid = ActiveMdiChild as wGrid;
      if (grid == null)
      {
        mnuEditUndo.Enabled = tbrEditUndo.Enabled = false;
        mnuEditRedo.Enabled = tbrEditRedo.Enabled = false;
      }
      else
      {
        mnuEditUndo.Enabled = tbrEditUndo.Enabled = grid.IsUndo;
        mnuEditRedo.Enabled = tbrEditRedo.Enabled = grid.IsRedo;
      }
    }


    [Obsolete]
    private void WMain_Load(object sender, EventArgs e)
    {
      // Element 0 is the program itself, so both the forwarding code and the loading loop below
      // skip it.
      string[] cmd = Environment.GetCommandLineArgs();

      #region appel par paramètre: passage de commande à l'appelé
      // A second process with the same name means this launch only forwards its arguments to the
      // running copy and then exits.
      Process[] processes = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
      // Processes are matched by name only. Any other running process with the same executable
      // name also sends this launch down the forwarding path.
      if (processes.Length > 1)
      {
        this.Visible = false;
        // Drops the executable path. Every remaining argument is forwarded unchecked; the running
        // copy filters them.
        string[] files = cmd.Skip(1).ToArray();
        // Files are joined with "|" into one string because the remote object exposes a single
        // string property. Two files "a.sh3" and "b.sh3" travel as "a.sh3|b.sh3".
        string files2Load = string.Join("|", files);
        // The client channel is registered without security (false), matching the server
        // registration in the else branch.
        IpcClientChannel clientChannel = new IpcClientChannel();
        ChannelServices.RegisterChannel(clientChannel, false);
        // This URI must match the server channel name "SudokuHelper" and the object name
        // "LoadFile" registered in the else branch. Otherwise the forwarding call cannot reach the
        // first instance.
        RemotingConfiguration.RegisterWellKnownClientType(typeof(LoadFile), "ipc://SudokuHelper/LoadFile");
        try
        {
          LoadFile loader = new LoadFile();
          // Setting the property on the remoting proxy is the actual cross-process call. The
          // running copy receives the file list at this point.
          loader.Files2Load = files2Load;
          // Reading the property back through the proxy is a second remote call to the running
          // copy.
          Console.WriteLine(loader.Files2Load);
        }
        finally
        {
          // In finally so the forwarding instance always ends its message loop, even if the remote
          // call throws.
          Application.ExitThread();
        }
        // Returns before window restore, the update check, the splash and the MRU load, so the
        // forwarding instance sets up nothing else.
        return;
      }
      else
      {
        // First instance: it listens under the channel name "SudokuHelper" and uses a single
        // shared LoadFile object. Every later launch therefore talks to the same object.
        IpcServerChannel serverChannel = new IpcServerChannel("SudokuHelper");
        ChannelServices.RegisterChannel(serverChannel, false);
        // Singleton mode means one LoadFile instance on the server side receives every Files2Load
        // set by later launches.
        RemotingConfiguration.RegisterWellKnownServiceType(typeof(LoadFile), "LoadFile", WellKnownObjectMode.Singleton);
        Console.WriteLine("Listening on {0}", serverChannel.GetChannelUri());
      }
      #endregion

      // The saved window position is restored only on the first-instance path.
      WindowPos.RestorePos(this, false);
      if (!ProfileString.GetIniParam("Options", "NoUpdateSearch" , false))
      {
        // The update check runs on a separate thread so startup is not blocked. The
        // "NoUpdateSearch" option in the ini file turns it off.
        Thread bgUpdateSearch = new Thread(UpdateSearch.DoUpdSearch);
        bgUpdateSearch.Start();
      }
      // Set as soon as a matching file exists, even if its load fails later. That alone is enough
      // to suppress the splash.
      bool hasParamFile = false;
      // Index 0 of the command line is the program itself. Only existing files with the ".sh3"
      // extension are opened; all other arguments are skipped.
      for (int i = 1; i < cmd.Length; i++)
      {
        // The extension is lower-cased before comparing, so "GRID.SH3" is accepted here.
        // Drag-and-drop and OnMruFile compare the extension without lower-casing it.
        if (File.Exists(cmd[i]) && Path.GetExtension(cmd[i]).ToLower() == Common.FileExt)
        {
          string filename = cmd[i];
          hasParamFile = true;
          wGrid grid = new wGrid();
          grid.MdiParent = this;
          grid.GridCellChange += new EventHandler<SdkuCellChangeEventArgs>(OnGridCellChange);
          grid.Show();
          // On success, the file goes into the MRU list and is looked up and moved to the first
          // entry. On failure, the already shown grid is disposed.
          if (grid.LoadFile(filename))
          {
            mruMenu.AddFile(filename);
            mruMenu.SetFirstFile(mruMenu.FindFilenameNumber(filename));
            sbrFilePath.Text = filename;
            UpdateCommands();
            this.ActivateMdiChild(grid);
          }
          else
            grid.Dispose();
        }
      }
      // The splash only shows on a plain launch. It is skipped when a grid file was opened from
      // the command line or when the "NoSplash" option is set.
      if (!hasParamFile && !ProfileString.GetIniParam("Options", "NoSplash", false))
      {
        // The About box disables the same timer, so only this startup splash has its timer
        // running.
        wSplash frmSplash = new wSplash();
        WindowPos.CenterTo(this, frmSplash);
        frmSplash.tmrSplash.Enabled = true;
        // Shown modeless with this window as owner, so startup continues while the splash is up.
        frmSplash.Show(this);
      }
      // The MRU list is loaded after the command-line files. Files opened above are therefore
      // added before the saved list is read.
      mruMenu.LoadMRU();
      // The MRU separator is shown only when at least one entry was loaded.
      mnuFileSepMRU.Visible = mruMenu.NumEntries > 0;
    }

    private void WMain_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Children are hidden before the main window position is stored.
      foreach (Form oChild in this.MdiChildren)
        oChild.Hide();
      // Stores the main window's own position and size. The children are already hidden, so they
      // are not shown again during this step.
      WindowPos.StorePos(this);
      // Saving here means MRU changes made at any time during the session are kept, not only those
      // made at startup.
      mruMenu.SaveMRU();
    }

    private void WMain_MdiChildActivate(object sender, EventArgs e)
    {
      // Also called from the MdiClient ControlRemoved handler set up in the constructor, where no
      // real activation event occurs.
      wGrid grid = ActiveMdiChild as wGrid;
      if (grid != null)
      {
        sbrFilePath.Text = grid.FilePath;
        Console.WriteLine("Activation {0}", grid.Text);
      }
      else
        sbrFilePath.Text = "";
    }

    /// <summary>
    /// Despite its name, this handler is wired to DragOver, so the effect is set again on every
    /// mouse move over the window.
    /// </summary>
    private void WMain_DragEnter(object sender, DragEventArgs e)
    {
      // Only file drops get the Copy effect. Any other data format leaves the effect unchanged, so
      // it cannot be dropped.
      if (e.Data.GetDataPresent(DataFormats.FileDrop))
        e.Effect = DragDropEffects.Copy;
    }

    /// <summary>
    /// Only existing files whose extension equals Common.FileExt are opened; other dropped items
    /// are ignored. Each accepted file goes through OnMruFile, as a menu pick would.
    /// </summary>
    private void WMain_DragDrop(object sender, DragEventArgs e)
    {
      try
      {
        // The FileDrop format gives an array of full paths, one per dropped item.
        string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
        foreach (string filename in files)
          if (File.Exists(filename) && Path.GetExtension(filename) == Common.FileExt)
          {
            // The folder of the dropped file becomes the starting folder of the next Open dialog.
            ProfileString.SetIniParam("Files", "LastOpened", Path.GetDirectoryName(filename));
            // Number 0 is passed because the file does not come from the MRU list.
            OnMruFile(0, filename);
          }
      }
      catch (Exception ex)
      {
        // Any exception, including a failed cast of the drop data, goes to the shared error
        // handler and does not reach the drag source.
        BriveVik.ErrorHandling.TraiteErreur(ex);
      }
    }


    private void MnuFileNew_Click(object sender, EventArgs e)
    {
      try
      {
        // Unlike the load paths, a new grid has no file. Its FilePath stays as wGrid sets it, and
        // Save sends it to Save As.
        wGrid grid = new wGrid();
        grid.MdiParent = this;
        // GridNum only ever increases, so new and generated grids get distinct titles within one
        // session even after others are closed.
        grid.Text = "Grille n °" + (++GridNum).ToString();
        grid.GridCellChange += new EventHandler<SdkuCellChangeEventArgs>(OnGridCellChange);
        // The grid is drawn once before Show, so it appears already laid out.
        grid.UpdateGrid();
        grid.Show();
        this.ActivateMdiChild(grid);
        // The flag is cleared and then toggled, so a new empty grid always starts in
        // initialisation mode, whatever the previous state was.
        mnuGridConfig.Checked = false;
        // The handler ignores its sender and event arguments, so passing null is enough to reuse
        // the toggle logic.
        MnuGridConfig_Click(null, null);
      }
      catch (Exception ex)
      {
        BriveVik.ErrorHandling.TraiteErreur(ex);
      }
    }

    private void MnuFileCreate_Click(object sender, EventArgs e)
    {
      // The dialog is created even when it is not shown, because chkNotUnique is read from it
      // below in either case.
      wLevel lvlFrm = new wLevel();
      // The level dialog is shown unless the "LevelAsk" option is true. Only a Cancel in that
      // dialog stops generation.
      if (!ProfileString.GetIniParam("Options", "LevelAsk", false) && lvlFrm.ShowDialog(this) == DialogResult.Cancel)
      {
        lvlFrm.Dispose();
        return;
      }

      // UseWaitCursor applies to this form and its children until it is cleared in the finally
      // block.
      this.UseWaitCursor = true;

      wCancel frmCancel = new wCancel();
      frmCancel.Show(this);
      // Centred after Show, so the window's size is known when it is positioned.
      WindowPos.CenterTo(this, frmCancel);

      wGrid grid = new wGrid();
      // Copied before Dispose on the next line, since the dialog is no longer used after that.
      grid.NotUnique = lvlFrm.chkNotUnique.Checked;
      lvlFrm.Dispose();
      grid.MdiParent = this;
      grid.GridCellChange += new EventHandler<SdkuCellChangeEventArgs>(OnGridCellChange);
      grid.Text = "Grille n °" + (++GridNum).ToString();
      // The level is stored as a double and truncated to an int: 5.0 gives 5 and 5.9 also gives 5.
      grid.GameLevel = (int)ProfileString.GetIniParam("Options", "LevelValue", 5.0);
      try
      {
        // No grid while the cancel window is still shown: the time limit ran out.
        if (grid.CreateGrid() || frmCancel.Visible)
        {
          // Cell colours are refreshed after Show so that locked cells get their fixed-value
          // colours.
          if (grid.Generated)
          {
            grid.Show();
            // Only locked cells are recoloured. These are the ones generation filled as fixed
            // values.
            foreach (SudokuCell cell in grid.WorkGrid.Cells)
              if (cell.Locked)
                cell.UpdateColors();
          }
          else
          {
            MessageBox.Show("Le temps de création est dépassé.\nTentez une nouvelle génération.", "Génération", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            grid.Close();
          }
        }
        else
          grid.Close();
      }
      finally
      {
        // In finally so the cancel window and wait cursor are always cleared, even if generation
        // throws. If initialisation mode was on, the toggle switches it off for the generated
        // grid.
        frmCancel.Close();
        this.UseWaitCursor = false;
        // Checked still holds the mode from before generation. The toggle inverts it, so
        // initialisation mode is left off.
        if (mnuGridConfig.Checked)
          MnuGridConfig_Click(null, null);
      }
    }

    private void MnuFileMultiGen_Click(object sender, EventArgs e)
    {
      // Only one external generator window is brought forward. When one is already running, no new
      // one is started.
      Process[] processes = Process.GetProcessesByName("SudokuGen");
      if (processes.Length != 0)
      {
        foreach (var proc in processes)
        {
          // The window handle is read before Refresh, so it is the value cached from the earlier
          // process snapshot.
          IntPtr handle = proc.MainWindowHandle;
          proc.Refresh();
          var status = Win32.GetPlacement(handle).showCmd;
          // showCmd 0 means the window is hidden. The user is told to restore it from the
          // notification area, because bringing it to the foreground alone does not show it.
          if (status == 0) // masqué!
            MessageBox.Show("La génération multiple est déjà ouverte, mais elle est masquée.\nCliquez sur l'icône de la zone de notification (*) pour la réouvrir.\n\n(*) En bas, à droite de la barre de tâches", "Génération multiple", MessageBoxButtons.OK, MessageBoxIcon.Information);
          Win32.SetForegroundWindow(handle);
          Win32.SetFocus(new HandleRef(null, handle)); 
          // Only the first matching process is handled. Later ones are ignored.
          break;
        }
        // Returns whether or not the window was hidden, so a second generator is never started
        // while one runs.
        return;
      }
      // Resolved against the application folder, not the current directory.
      string path = Path.Combine(ProfileString.AppPath, "SudokuGen.exe");
      try
      { 
        // If the generator executable is missing from the application folder, nothing happens and
        // no message is shown.
        if (File.Exists(path))
          Process.Start(path);
      }
      catch (Exception ex)
      {
        BriveVik.ErrorHandling.TraiteErreur(ex);
      }
    }

    private void MnuFileOpen_Click(object sender, EventArgs e)
    {
      try
      {
        // An empty string is the default when the key is missing.
        string path = ProfileString.GetIniParam("Files", "LastOpened", "");
        // An empty or vanished last folder falls back to the user's documents folder.
        if (path == "" || Directory.Exists(path) == false)
          path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        OpenFileDialog dlg = new OpenFileDialog();
        dlg.InitialDirectory = path;
        dlg.Filter = Common.FileFilter;
        dlg.Multiselect = true;
        // Only Cancel stops the process. Any other result goes on to open the selected files.
        if (dlg.ShowDialog(this) == DialogResult.Cancel)
          return;

        // With multi-select, the folder of the first file is remembered. All selected files share
        // that folder.
        BriveVik.ProfileString.SetIniParam("Files", "LastOpened", Path.GetDirectoryName(dlg.FileName));
        // Each file is opened on its own through OnMruFile, so a bad file only affects its own
        // window.
        foreach (var file in dlg.FileNames)
          OnMruFile(0, file);
      }
      catch (Exception ex)
      {
        BriveVik.ErrorHandling.TraiteErreur(ex);
      }
    }

    /// <summary>
    /// A grid without a path is routed to Save As. Otherwise it is saved in place and moved to the
    /// top of the MRU list on success.
    /// </summary>
    private void MnuFileSave_Click(object sender, EventArgs e)
    {
      wGrid grid = ActiveMdiChild as wGrid;
      if (grid == null)
      {
        // Normally unreachable, since Application_Idle disables Save when no wGrid is open. It
        // guards a call made while a non-grid child is active.
        NorvivoDiv.Beep();
        return;
      }
      // An empty FilePath marks a grid that has never been saved.
      if (grid.FilePath == "")
        MnuFileSaveAs_Click(null, null);
      else if (grid.SaveFile(grid.FilePath))
        mruMenu.AddFile(grid.FilePath);
    }

    private void MnuFileSaveAs_Click(object sender, EventArgs e)
    {
      wGrid grid = ActiveMdiChild as wGrid;
      if (grid == null)
      {
        NorvivoDiv.Beep();
        return;
      }
      var dlg = new SaveFileDialog();
      // Kept apart from "LastOpened", so the save and open dialogs each remember their own folder.
      dlg.InitialDirectory = ProfileString.GetIniParam("Files", "LastSaved", "");
      dlg.Filter = Common.FileFilter;
      // The existence check runs first. An empty directory also fails it, so the documents folder
      // is used in both cases.
      if (Directory.Exists(dlg.InitialDirectory) == false || dlg.InitialDirectory=="")
        dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      // The suggested name is the current file name, or the window title for an unsaved grid.
      dlg.FileName = grid.FilePath != "" ? Path.GetFileName(grid.FilePath) : grid.Text;
      // Cancel leaves the grid, its path and the status bar unchanged, and returns before the
      // re-activation below.
      if (dlg.ShowDialog(this) == DialogResult.Cancel)
        return;
      // The grid's path, the MRU list and the remembered save folder change only if the save
      // succeeds. A failed save keeps the old path.
      if (grid.SaveFile(dlg.FileName))
      {
        mruMenu.AddFile(dlg.FileName);
        grid.FilePath = dlg.FileName;
        this.sbrFilePath.Text = dlg.FileName;
        ProfileString.SetIniParam("Files", "LastSaved", Path.GetDirectoryName(grid.FilePath));
        this.sbrFilePath.Text = grid.FilePath;
      }
      // Re-activating the grid after the modal dialog gives focus back to it and rewrites the
      // status bar with its current path.
      grid.Activate();
      this.sbrFilePath.Text = grid.FilePath;
    }

    private void MnuFileClose_Click(object sender, EventArgs e)
    {
      wGrid grid = ActiveMdiChild as wGrid;
      if (grid == null)
      {
        NorvivoDiv.Beep();
        return;
      }
      // Closing goes through the form's normal Close, so any closing logic in wGrid runs as usual.
      grid.Close();
    }


    private void MnuFilePrintPreview_Click(object sender, EventArgs e)
    {
      wGrid grid = ActiveMdiChild as wGrid;
      if (grid == null)
      {
        NorvivoDiv.Beep();
        return;
      }
      // Print settings live beside the ini file with a ".prt" extension. For example,
      // "C:\App\SudokuHelper.ini" gives "C:\App\SudokuHelper.prt".
      var fileName = Path.GetDirectoryName(ProfileString.IniFileName);
      var setFile = Path.GetFileNameWithoutExtension(ProfileString.IniFileName) + ".prt";
      var fullName = Path.Combine(fileName, setFile);
      var settings = new System.Drawing.Printing.PrinterSettings();
      // The saved settings are loaded into a fresh PrinterSettings, so a missing or partial .prt
      // file leaves the library defaults in place.
      PrintSettings.Load(fullName, settings);
      var printer = new Printing();
      printer.GridForm = grid;
      printer.Settings = settings;
      // Orientation comes from the ini option "PrintOrient" (true = landscape) and overrides the
      // orientation loaded from the .prt file.
      printer.Settings.DefaultPageSettings.Landscape = ProfileString.GetIniParam("Options", "PrintOrient", false);
      var frmPreview = new wPreview();
      frmPreview.Document = printer.PrtDoc;
      // Shown modally, so the document and printer settings stay in use until the preview closes.
      frmPreview.ShowDialog(this);
    }

    private void MnuFilePrintPrint_Click(object sender, EventArgs e)
    {
      wGrid grid = ActiveMdiChild as wGrid;
      if (grid == null)
      {
        NorvivoDiv.Beep();
        return;
      }
      var fileName = Path.GetDirectoryName(ProfileString.IniFileName);
      var setFile = Path.GetFileNameWithoutExtension(ProfileString.IniFileName) + ".prt";
      var fullName = Path.Combine(fileName, setFile);
      var dlg=new PrintDialog();
      // Loaded into the dialog's own settings before it is shown, so the dialog opens with the
      // saved printer and options.
      PrintSettings.Load(fullName, dlg.PrinterSettings);
      dlg.PrinterSettings.DefaultPageSettings.Landscape = ProfileString.GetIniParam("Options", "PrintOrient", false);
      if (dlg.ShowDialog(this) != DialogResult.OK)
        return;
      var printer = new Printing();
      // The job name in the print queue is the grid's window title.
      printer.PrtDoc.DocumentName = grid.Text;
      printer.GridForm = grid;
      printer.Settings = dlg.PrinterSettings;
      // Settings are written back only after the user confirms the print dialog, so a cancelled
      // dialog leaves the .prt file untouched.
      PrintSettings.Save(fullName, dlg.PrinterSettings);
      printer.PrtDoc.Print();
    }

    /// <summary>
    /// Shared entry point for MRU picks, the Open dialog and drag-and-drop. Callers outside the MRU
    /// list pass 0 as the number.
    /// </summary>
    public void OnMruFile(int number, String filename)
    {
      // Files with another extension are ignored without any message.
      if (Path.GetExtension(filename) != Common.FileExt)
        return;
      if (!File.Exists(filename))
      {
        // Removal uses the MRU position given by the caller.
        if (MessageBox.Show(String.Format("Le fichier \"{0}\" n'existe plus.\nLe supprimer de la liste ?", filename), "Ouverture fichier", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
          mruMenu.RemoveFile(number);
        return;
      }

      wGrid grid = new wGrid();
      // For example, "C:\Grids\easy.sh3" gives the title "easy".
      grid.Text = Path.GetFileNameWithoutExtension(filename);

      grid.MdiParent = this;
      // Every grid created in this class subscribes here, so a cell change in any grid refreshes
      // the shared panels.
      grid.GridCellChange += new EventHandler<SdkuCellChangeEventArgs>(OnGridCellChange);
      // The grid is shown before loading and disposed if the load fails, so a failed open leaves
      // no window behind.
      grid.Show();
      if (grid.LoadFile(filename))
      {
        mruMenu.AddFile(filename);
        // Moves the loaded file to the first MRU entry, so the most recently opened grid is listed
        // first.
        mruMenu.SetFirstFile(mruMenu.FindFilenameNumber(filename));
        sbrFilePath.Text = filename;
        // Run before ActivateMdiChild, and the activation event then updates the status bar a
        // second time.
        UpdateCommands();
        this.ActivateMdiChild(grid);
      }
      else
        grid.Dispose();
    }

    private void MnuFileQuit_Click(object sender, EventArgs e)
    {
      // Closing the main window raises FormClosed, which stores the window position and the MRU
      // list.
      this.Close();
    }


    private void MnuEditUndo_Click(object sender, EventArgs e)
    {
      // With no active grid, nothing happens and no beep is given. Application_Idle keeps these
      // commands disabled in that state.
      var Grid = ActiveMdiChild as wGrid;
      if (Grid == null)
        return;
      Grid.Undo();
    }

    private void MnuEditRedo_Click(object sender, EventArgs e)
    {
      var Grid = ActiveMdiChild as wGrid;
      if (Grid == null)
        return;
      Grid.Redo();
    }

    private void MnuEditOptions_Click(object sender, EventArgs e)
    {
      wOptions frm = new wOptions();
      // Only Cancel skips applying changes. Any other result goes on to apply colours and the MRU
      // cap.
      if (frm.ShowDialog(this) == DialogResult.Cancel)
        return;
      // Colours are pushed to every open grid, not just the active one.
      if (frm.ColorChanged)
        foreach (Form form in MdiChildren)
        {
          wGrid grid = form as wGrid;
          if (grid != null)
            grid.UpdateColors();
        }
      // The MRU cap is stored as a number in the ini file and truncated to an int; the current cap
      // is the default.
      mruMenu.MaxEntries = ProfileString.GetIniParam("MRU", "max", mruMenu.MaxEntries);
    }
    
    private void MnuGridConfig_Click(object sender, EventArgs e)
    {
      // Menu item and toolbar button mirror one flag, mnuGridConfig.Checked. Other code reads only
      // the menu item.
      mnuGridConfig.Checked = !mnuGridConfig.Checked;
      tbrGridConfig.Checked = mnuGridConfig.Checked;
      Form actif = ActiveMdiChild;
      foreach (Form form in MdiChildren)
        if (form as wGrid != null)
          UpdateCommands();
      // Re-activating the previous child puts focus back on the grid after the menu click.
      if (actif != null)
        actif.Activate();
    }

    private void MnuGridClueNone_Click(object sender, EventArgs e)
    {
      bool checked_ = !mnuGridClueNone.Checked;
      // Menu and toolbar share one checked state and one image, so both always show the same clue
      // setting.
      mnuGridClueNone.Checked = tbrGridClueNone.Checked = checked_;
      // The image shows the new state. When clues are hidden (checked), the "off" picture is used.
      Image image = (checked_ ? global::SudokuHelper.Properties.Resources.IndicesOff : global::SudokuHelper.Properties.Resources.IndicesOn);
      mnuGridClueNone.Image = tbrGridClueNone.Image = image;
      Form actif = ActiveMdiChild;
      // The clue setting is global, so every open grid is redrawn, not just the active one.
      foreach (Form form in MdiChildren)
      {
        wGrid grid = form as wGrid;
        if (form as wGrid != null)
          grid.UpdateGrid();
      }
      if (actif != null)
        actif.Activate();
      UpdateCommands();
      // Saved each time the setting is toggled, under the key "GridHelpNone".
      ProfileString.SetIniParam("Options", "GridHelpNone", checked_);
    }
    
    private void MnuGridNoAutoClues_Click(object sender, EventArgs e)
    {
      // Same mirroring as the clue toggle above, but for the manual/automatic clue mode.
      bool checked_ = !mnuGridNoAutoClues.Checked;
      mnuGridNoAutoClues.Checked = tbrGridNoAutoClues.Checked = checked_;
      Image image = checked_ ? global::SudokuHelper.Properties.Resources.IndicesAutoOff : global::SudokuHelper.Properties.Resources.IndicesAutoOn;
      mnuGridNoAutoClues.Image = tbrGridNoAutoClues.Image = image;
      Form actif = ActiveMdiChild;
      foreach (Form form in MdiChildren)
      {
        wGrid grid = form as wGrid;
        if (form as wGrid != null)
          grid.UpdateGrid();
      }
      if (actif != null)
        actif.Activate();
      UpdateCommands();
      // Saved each time the setting is toggled, under the key "GridNoAutoClues".
      ProfileString.SetIniParam("Options", "GridNoAutoClues", checked_);
    }

    private void MnuGridCopy_Click(object sender, EventArgs e)
    {
      wGrid grid = ActiveMdiChild as wGrid;
      if (grid == null)
        return;
      // This sets Cursor, not UseWaitCursor, and only on the main window. The finally block
      // restores the default.
      this.Cursor = Cursors.WaitCursor;
      // Created outside the try so the catch block can still dispose it.
      wGrid copy = new wGrid();
      // The copy is shown and activated before copying data, then redrawn. If anything throws, the
      // half-built copy is disposed.
      try
      {
        // For example, copying "easy" gives the title "easy (Copie)". Its FilePath is not set
        // here, so the copy is saved as a new file.
        copy.Text = grid.Text + " (Copie)";
        copy.MdiParent = this;
        copy.GridCellChange += new EventHandler<SdkuCellChangeEventArgs>(OnGridCellChange);
        copy.Show();
        this.ActivateMdiChild(copy);
        copy.CopyFrom(grid);
        copy.UpdateGrid();
      }
      catch (Exception ex)
      {
        BriveVik.ErrorHandling.TraiteErreur(ex);
        copy.Dispose();
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    private void MnuGridHideClues_Click(object sender, EventArgs e)
    {
      wGrid grid = ActiveMdiChild as wGrid;
      if (grid == null)
      {
        NorvivoDiv.Beep();
        return;
      }
      // Clearing all clues is refused unless clues are both shown and managed by hand.
      if (mnuGridClueNone.Checked || mnuGridNoAutoClues.Checked == false)
      {
        MessageBox.Show("L'inhibition de tous les indices ne peut de faire\nque si les indices sont manuels et affichés.", "Inhibition des indices", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }
      // The panels are refreshed afterwards, so the clue buttons show the new switched-off state
      // right away.
      grid.HideClues(true);
      this.UpdateCommands();
    }

    private void MnuGridShowClues_Click(object sender, EventArgs e)
    {
      wGrid grid = ActiveMdiChild as wGrid;
      if (grid == null)
      {
        NorvivoDiv.Beep();
        return;
      }
      // Unlike hiding, restoring the clues has no precondition on the clue settings.
      grid.HideClues(false);
      this.UpdateCommands();
    }

    private void MnuGridReinit_Click(object sender, EventArgs e)
    {
      wGrid grid = ActiveMdiChild as wGrid;
      if (grid == null)
        return;
      // No beep and no panel refresh happen here. Any refresh depends on what Reinit itself does.
      grid.Reinit();
    }


    private void MnuHelpAsk_Click(object sender, EventArgs e)
    {
      wGrid grid = ActiveMdiChild as wGrid;
      if (grid == null)
      {
        NorvivoDiv.Beep();
        return;
      }
      // The refreshes and DoEvents let the wait cursor appear before the check, which may take a
      // while.
      this.Cursor = grid.Cursor = Cursors.WaitCursor;
      this.Refresh();
      grid.Refresh();
      Application.DoEvents();
      try
      {
        // A hand-entered or non-unique grid has no single reference solution. Only solvability is
        // reported, not an error count.
        if (grid.NotUnique || grid.Generated == false)
        {
          string msg;
          if (!grid.Generated)
            msg = "La grille a été générée manuellement.\nE";
          else
            msg = "Attention ! La grille n'a pas de solution unique,\nmais e";
          // The message is built from pieces. "E" or "e" joins "lle" to make "Elle"/"elle", and
          // the two format slots take "ne " and "pas " to form the negative ("ne peut pas").
          msg += "lle {0}peut {1}être résolue avec les valeurs actuelles.";
          MessageBoxIcon icon;
          if (grid.IsResoluble())
          {
            icon = MessageBoxIcon.Asterisk;
            msg = string.Format(msg, "", "");
          }
          else
          {
            icon = MessageBoxIcon.Exclamation;
            msg = string.Format(msg, "ne ", "pas ");
          }
          MessageBox.Show(msg, "Vérification", MessageBoxButtons.OK, icon);
        }
        else
        {
          // TestGrid returns the error count. 0 shows an information icon; 1 shows "1 erreur", and
          // 2 or more add the plural "s".
          int err = grid.TestGrid();
          string msg;
          if (err == 0)
            msg = "Il n'y a aucune erreur";
          else
            msg = string.Format("Il y a {0} erreur{1}", err, err > 1 ? "s" : "");
          MessageBox.Show(msg, "Vérification", MessageBoxButtons.OK, err > 0 ? MessageBoxIcon.Exclamation : MessageBoxIcon.Information);
        }
      }
      catch (Exception ex)
      {
        BriveVik.ErrorHandling.TraiteErreur(ex);
      }
      finally
      {
        // Restored in finally so an exception in the check cannot leave the wait cursor in place.
        this.Cursor = grid.Cursor = Cursors.Default;
      }
    }

    private void MnuHelpOne_Click(object sender, EventArgs e)
    {
      wGrid grid = ActiveMdiChild as wGrid;
      if (grid == null)
      {
        NorvivoDiv.Beep();
        return;
      }
      this.Cursor = grid.Cursor = Cursors.WaitCursor;
      
      // Clue display is forced off while the hint is computed and then restored in finally, so the
      // hint never changes the user's setting.
      bool clueNone = mnuGridClueNone.Checked;
      // Only the Checked flag is changed. No toggle handler runs, so the toolbar button, its image
      // and the saved option are left alone.
      mnuGridClueNone.Checked = true;

      try
      {
        grid.ShowOneCell();
      }
      catch (Exception ex)
      {
        BriveVik.ErrorHandling.TraiteErreur(ex);
      }
      finally
      {
        this.Cursor = grid.Cursor = Cursors.Default;
        mnuGridClueNone.Checked = clueNone;
        // Redrawn after the flag is restored, so the grid shows the clues according to the user's
        // setting again.
        grid.UpdateGrid();
      }
    }

    private void MnuHelpSolve_Click(object sender, EventArgs e)
    {
      wGrid grid = ActiveMdiChild as wGrid;
      if (grid == null)
      {
        NorvivoDiv.Beep();
        return;
      }
      try
      {
        // The wait cursor is already set while the confirmation box is open.
        this.Cursor = grid.Cursor = Cursors.WaitCursor;
        // The user must confirm before the grid is solved; Cancel leaves it unchanged.
        if (grid != null)
          if (MessageBox.Show("Attention, vous allez résoudre la grille.\nContinuer ? ",
                              "Solution", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            grid.SolveGrid();
        // Runs whether the user confirmed or cancelled, so the panels always match the grid
        // afterwards.
        UpdateCommands();
      }
      catch (Exception ex)
      {
        BriveVik.ErrorHandling.TraiteErreur(ex);
      }
      finally
      {
        this.Cursor = grid.Cursor = Cursors.Default;
      }
    }

    private void MnuHelpHelp_Click(object sender, EventArgs e)
    {
      // The address goes straight to Process.Start, which opens it with the system's default
      // handler for the link.
      System.Diagnostics.Process.Start(@"http://software.example/downloads/Freewares/SudokuHelper/help");
    }

    private void MnuHelpAbout_Click(object sender, EventArgs e)
    {
      wSplash frm = new wSplash();
      // With the timer off, the box stays open until the user closes it.
      frm.tmrSplash.Enabled = false;
      frm.ShowDialog(this);
    }

    private void MnuHelpUpdate_Click(object sender, EventArgs e)
    {
      // Called directly on the UI thread with true, unlike the startup search, which runs on its
      // own thread.
      UpdateSearch.DoUpdSearch(true);
    }


    /// <summary>
    /// Value button handler. Index 0 clears the cell and 1..9 set that digit on the active cell.
    /// </summary>
    private void BtnValue_Click(object sender, EventArgs e)
    {
      if (ActiveCell == null)
        return;
      Button cmd = sender as Button;
      if (cmd == null)
        return;
      // The sender must be one of the ten registered value buttons. Any other control gives -1 and
      // is ignored.
      var index = Array.IndexOf(CmdValues, sender);
      if (index < 0)
        return;
      // A locked cell can only be cleared in initialisation mode.
      if (index == 0 && ActiveCell.Locked && !mnuGridConfig.Checked)
      {
        NorvivoDiv.Beep();
        return;
      }
      
      // Kept in a local so the lock, value and undo steps all work on the same cell, even if
      // activation changes below.
      SudokuCell cell = ActiveCell;
      // The cell state is captured before and after the change, so one undo step restores both
      // value and lock.
      UndoState undo = new UndoState();
      undo.SetOldState(cell);
      // A cell becomes locked only in initialisation mode with a non-zero value. Clearing a cell
      // in any mode unlocks it. Locked is set before Value.
      cell.Locked = mnuGridConfig.Checked && index != 0;
      // Trace: in initialisation mode, button 5 gives Locked true and Value 5. In play, button 5
      // gives Locked false and Value 5. Button 0 gives Locked false and Value 0 in either mode.
      cell.Value = index;
      undo.SetNewState(cell);
      var grid = cell.Parent as wGrid;
      if (grid != null)
      {
        // The undo entry goes to the grid that owns the cell. That grid's IsUndo is what
        // Application_Idle shows for the active grid.
        grid.RegUndo(undo);
        // The owning grid is activated if needed, so the redraw and the solved check run on the
        // grid that was changed.
        if (!grid.Equals(ActiveMdiChild))
          grid.Activate();
        grid.UpdateGrid();
        // Checked after the redraw, so a completed grid is already shown in its final state.
        grid.TestResolved();
        // Focus goes back to the cell, away from the button just clicked, so keyboard input
        // reaches the grid.
        cell.Focus();
      }
      UpdateCommands();
    }

    /// <summary>
    /// Clue button handler. Buttons 1..9 toggle that candidate, and button 0 toggles all nine.
    /// </summary>
    private void BtnInhib_Click(object sender, EventArgs e)
    {
      Button cmd = sender as Button;
      if (cmd == null)
        return;
      // The button's enabled state is not checked here. Calls from the "all" loop below reach this
      // point the same way as user clicks.
      var index = Array.IndexOf(CmdInhibs, cmd);
      if (index >= 0 && ActiveCell != null)
      {
        UndoState undo = new UndoState();
        undo.SetOldState(ActiveCell);
        // With index 0, each of the nine calls creates and registers its own UndoState and
        // refreshes the panels. The outer call then registers one more entry covering all nine
        // toggles.
        if (index == 0)
          for (int i = 1; i <= 9; i++)
            BtnInhib_Click(CmdInhibs[i], e);
        else
          ActiveCell.SetInhib(index, !ActiveCell.GetInhib(index));
        // Correction bug 20/01 bidouille inhib 
        ActiveCell.Value = ActiveCell.Value;
        // Captured after the reassignment, so the new state includes whatever the setter
        // recomputed.
        undo.SetNewState(ActiveCell);
        var grid = ActiveCell.Parent as wGrid;
        if (grid != null)
          grid.RegUndo(undo);
        UpdateCommands();
      }
    }

    private void OnGridCellChange(object sender, SdkuCellChangeEventArgs e)
    {
      // Keeps the panels in step with changes made inside a grid, such as keyboard entry or
      // selecting another cell.
      UpdateCommands();
    }

    #endregion


    #region Utilitaires internes

    /// <summary>
    /// Recomputes the enabled state and colours of both button panels. There are three states: no
    /// usable cell, values only (clues hidden or initialisation mode), and full play with
    /// candidates.
    /// </summary>
    private void UpdateCommands()
    {
      // Read once, so all three branches below work on the same cell.
      SudokuCell selectedCell = this.ActiveCell;

      // Nothing is editable without a cell, or on a locked cell outside initialisation mode.
      if (selectedCell == null || (selectedCell.Locked && mnuGridConfig.Checked == false))
      {
        for (int index = 0; index <= 9; index++)
        {
          CmdValues[index].BackColor = Common.InactiveBackColor;
          CmdInhibs[index].BackColor = Common.InactiveBackColor;
          CmdInhibs[index].ForeColor = Common.InactiveForeColor;
          CmdValues[index].Enabled = false;
          CmdInhibs[index].Enabled = false;
          CmdValues[index].ForeColor = Common.InactiveForeColor;
          CmdInhibs[index].ForeColor = Common.InactiveForeColor;
        }
      }
      else if ((mnuGridClueNone.Checked) || mnuGridConfig.Checked)
      {
        for (int index = 0; index <= 9; index++)
        {
          // Clear (0) is offered only when the cell holds a value. All digits are offered because
          // no candidate filtering applies in this mode.
          CmdValues[index].Enabled = (index > 0) || (selectedCell.Value != 0);
          CmdValues[index].BackColor = ((index > 0) || (selectedCell.Value != 0)) ? Common.ValueColor : Common.InactiveBackColor;
          CmdInhibs[index].BackColor = Common.InactiveBackColor;
          CmdInhibs[index].Enabled = false;
          CmdValues[index].ForeColor = CmdValues[index].Enabled ? Common.ActiveForeColor : Common.InactiveForeColor;
          CmdInhibs[index].ForeColor = Common.InactiveForeColor;
        }
      }
      else
      {
        CmdValues[0].Enabled = selectedCell.Value != 0;
        CmdValues[0].BackColor = CmdValues[0].Enabled ? Common.ValueColor : Common.InactiveBackColor;
        Button button;
        for (int index = 1; index <= 9; index++)
        {
          button = CmdValues[index];
          button.Enabled = true;
          // In play, a digit is offered only on an empty cell, when it is still available and not
          // switched off by the user.
          if ((index == selectedCell.Value) && !selectedCell.Locked)
            button.Enabled = false;
          if (selectedCell.Avail[index] == false)
            button.Enabled = false;
          if (selectedCell.GetInhib(index))
            button.Enabled = false;
          if (selectedCell.Value != 0)
            button.Enabled = false;
          // Trace: empty cell, Avail[3] true, candidate 3 not switched off: value 3 is enabled and
          // ValueColor. If candidate 3 is switched off, value 3 is disabled while clue 3 stays
          // enabled in InhibColor.
          button.BackColor = button.Enabled ? Common.ValueColor : Common.InactiveBackColor;
          button = CmdInhibs[index];
          button.Enabled = true;
          if (selectedCell.Value != 0)
            button.Enabled = false;
          // Clue buttons are also off on any locked cell. The value loop only disables the digit
          // that the locked cell holds.
          if (selectedCell.Locked)
            button.Enabled = false;
          if (!selectedCell.Avail[index])
            button.Enabled = false;
          if (!button.Enabled)
            button.BackColor = Common.InactiveBackColor;
          else if (selectedCell.GetInhib(index))
            button.BackColor = Common.InhibColor;
          else
            button.BackColor = Common.ValueColor;

          CmdValues[index].ForeColor = CmdValues[index].Enabled ? Common.ActiveForeColor : Common.InactiveForeColor;
          CmdInhibs[index].ForeColor = CmdInhibs[index].Enabled ? Common.ActiveForeColor : Common.InactiveForeColor;
        }
        button = CmdInhibs[0];
        // inhibCount counts the switched-off candidates. The "all" button works only when none (0)
        // or all (9) are off. Any mixed count disables it and shows "X".
        int inhibCount = 0;
        for (int index = 1; index <= 9; index++)
          if (selectedCell.GetInhib(index))
            inhibCount++;
        // Trace: 0 off enables the button with InhibColor, 9 off enables it with ValueColor, and 4
        // off disables it and shows "X". Unlike the digit clue buttons, this state depends only on
        // the count, not on the cell's value or lock.
        button.Enabled = (inhibCount == 0) || (inhibCount == 9);
        // With 9 off, the button turns all on again ("Valider tout"); with 0 off, it turns all off
        // ("Dévalider tout").
        Tip.SetToolTip(button, button.Enabled ? ((inhibCount == 9) ? "Valider tout" : "Dévalider tout") : "");
        // When enabled, the button shows no text. Only its colour and tooltip tell the user which
        // way it will switch.
        button.Text = button.Enabled ? "" : "X";
        if (button.Enabled)
          button.BackColor = (inhibCount == 0) ? Common.InhibColor : Common.ValueColor;
        else
          button.BackColor = Common.InactiveBackColor;
      }
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      // Unsubscribing with a new delegate for the same method and instance removes the handler
      // added in the constructor.
      Application.Idle -= new EventHandler(Application_Idle);
      base.Dispose(disposing);
    }

		/// <summary>
		/// Builds the menus, toolbar, status bar and the two button panels. Toolbar buttons reuse
		/// the menu handlers, DragOver is wired to WMain_DragEnter, and MdiWindowListItem puts the
		/// open-window list under the Grille menu.
		/// </summary>
		private void InitializeComponent()
		{
      System.Windows.Forms.StatusStrip sbrStatus;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SudokuHelper.wMain));
      this.sbrFilePath = new System.Windows.Forms.ToolStripStatusLabel();
      this.mnuMenus = new System.Windows.Forms.MenuStrip();
      this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFileNew = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFileCreate = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFileMultiGen = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFileSave = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFileClose = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFileSep1 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuFilePrint = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFilePrintPreview = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFilePrintPrint = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFileSep2 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuFileQuit = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFileSepMRU = new System.Windows.Forms.ToolStripSeparator();
      this.mnuFileMRU = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuEditUndo = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuEditRedo = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuEditSep1 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuEditOptions = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuGrid = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuGridConfig = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuGridClueNone = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuGridHideClues = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuGridShowClues = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuGridNoAutoClues = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuGridCopy = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuGridReinit = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuGridMultigen = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuHelpAsk = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuHelpOne = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuHelpSolve = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuHelpSep1 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuHelpUpdate = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuHelpSep2 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFilePrintParams = new System.Windows.Forms.ToolStripMenuItem();
      this.tbrTools = new System.Windows.Forms.ToolStrip();
      this.tbrFileQuit = new System.Windows.Forms.ToolStripButton();
      this.tbrToolsSep1 = new System.Windows.Forms.ToolStripSeparator();
      this.tbrFileNew = new System.Windows.Forms.ToolStripButton();
      this.tbrFileCreate = new System.Windows.Forms.ToolStripButton();
      this.tbrFileOpen = new System.Windows.Forms.ToolStripButton();
      this.tbrFileClose = new System.Windows.Forms.ToolStripButton();
      this.tbrFileSave = new System.Windows.Forms.ToolStripButton();
      this.tbrFilePrintPreview = new System.Windows.Forms.ToolStripButton();
      this.tbrToolsSep2 = new System.Windows.Forms.ToolStripSeparator();
      this.tbrFilePrintPrint = new System.Windows.Forms.ToolStripButton();
      this.tbrEditUndo = new System.Windows.Forms.ToolStripButton();
      this.tbrEditRedo = new System.Windows.Forms.ToolStripButton();
      this.tbrToolsSep3 = new System.Windows.Forms.ToolStripSeparator();
      this.tbrGridConfig = new System.Windows.Forms.ToolStripButton();
      this.tbrGridClueNone = new System.Windows.Forms.ToolStripButton();
      this.tbrGridNoAutoClues = new System.Windows.Forms.ToolStripButton();
      this.tbrToolsSep4 = new System.Windows.Forms.ToolStripSeparator();
      this.tbrHelpSolve = new System.Windows.Forms.ToolStripButton();
      this.tbrHelpAsk = new System.Windows.Forms.ToolStripButton();
      this.tbrHelpOne = new System.Windows.Forms.ToolStripButton();
      this.tbrEditOptions = new System.Windows.Forms.ToolStripButton();
      this.tbrToolsSep5 = new System.Windows.Forms.ToolStripSeparator();
      this.tbrHelpHelp = new System.Windows.Forms.ToolStripButton();
      this.pnlCommands = new System.Windows.Forms.Panel();
      this.gbxInhibs = new System.Windows.Forms.GroupBox();
      this.btnInhib6 = new System.Windows.Forms.Button();
      this.btnInhib5 = new System.Windows.Forms.Button();
      this.btnInhib4 = new System.Windows.Forms.Button();
      this.btnInhib3 = new System.Windows.Forms.Button();
      this.btnInhib2 = new System.Windows.Forms.Button();
      this.btnInhib1 = new System.Windows.Forms.Button();
      this.btnInhib0 = new System.Windows.Forms.Button();
      this.btnInhib9 = new System.Windows.Forms.Button();
      this.btnInhib8 = new System.Windows.Forms.Button();
      this.btnInhib7 = new System.Windows.Forms.Button();
      this.gbxValues = new System.Windows.Forms.GroupBox();
      this.btnValue9 = new System.Windows.Forms.Button();
      this.btnValue8 = new System.Windows.Forms.Button();
      this.btnValue7 = new System.Windows.Forms.Button();
      this.btnValue6 = new System.Windows.Forms.Button();
      this.btnValue5 = new System.Windows.Forms.Button();
      this.btnValue4 = new System.Windows.Forms.Button();
      this.btnValue3 = new System.Windows.Forms.Button();
      this.btnValue2 = new System.Windows.Forms.Button();
      this.btnValue1 = new System.Windows.Forms.Button();
      this.btnValue0 = new System.Windows.Forms.Button();
      sbrStatus = new System.Windows.Forms.StatusStrip();
      sbrStatus.SuspendLayout();
      this.mnuMenus.SuspendLayout();
      this.tbrTools.SuspendLayout();
      this.pnlCommands.SuspendLayout();
      this.gbxInhibs.SuspendLayout();
      this.gbxValues.SuspendLayout();
      this.SuspendLayout();
      // 
      // sbrStatus
      // 
      sbrStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbrFilePath});
      sbrStatus.Location = new System.Drawing.Point(0, 600);
      sbrStatus.Name = "sbrStatus";
      sbrStatus.Size = new System.Drawing.Size(724, 22);
      sbrStatus.TabIndex = 0;
      sbrStatus.Text = "statusStrip1";
      // 
      // sbrFilePath
      // 
      this.sbrFilePath.Name = "sbrFilePath";
      this.sbrFilePath.Size = new System.Drawing.Size(709, 17);
      this.sbrFilePath.Spring = true;
      this.sbrFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // mnuMenus
      // 
      this.mnuMenus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuGrid,
            this.mnuHelp});
      this.mnuMenus.Location = new System.Drawing.Point(0, 0);
      this.mnuMenus.MdiWindowListItem = this.mnuGrid;
      this.mnuMenus.Name = "mnuMenus";
      this.mnuMenus.Size = new System.Drawing.Size(724, 24);
      this.mnuMenus.TabIndex = 1;
      this.mnuMenus.Text = "menuStrip1";
      // 
      // mnuFile
      // 
      this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileNew,
            this.mnuFileCreate,
            this.mnuFileMultiGen,
            this.mnuFileOpen,
            this.mnuFileSave,
            this.mnuFileSaveAs,
            this.mnuFileClose,
            this.mnuFileSep1,
            this.mnuFilePrint,
            this.mnuFileSep2,
            this.mnuFileQuit,
            this.mnuFileSepMRU,
            this.mnuFileMRU});
      this.mnuFile.Name = "mnuFile";
      this.mnuFile.Size = new System.Drawing.Size(54, 20);
      this.mnuFile.Text = "&Fichier";
      // 
      // mnuFileNew
      // 
      this.mnuFileNew.Image = global::SudokuHelper.Properties.Resources.FileAdd;
      this.mnuFileNew.Name = "mnuFileNew";
      this.mnuFileNew.Size = new System.Drawing.Size(205, 22);
      this.mnuFileNew.Text = "&Nouvelle grille";
      this.mnuFileNew.Click += new System.EventHandler(this.MnuFileNew_Click);
      // 
      // mnuFileCreate
      // 
      this.mnuFileCreate.Image = global::SudokuHelper.Properties.Resources.Action;
      this.mnuFileCreate.Name = "mnuFileCreate";
      this.mnuFileCreate.Size = new System.Drawing.Size(205, 22);
      this.mnuFileCreate.Text = "&Générer une grille";
      this.mnuFileCreate.Click += new System.EventHandler(this.MnuFileCreate_Click);
      // 
      // mnuFileMultiGen
      // 
      this.mnuFileMultiGen.Name = "mnuFileMultiGen";
      this.mnuFileMultiGen.Size = new System.Drawing.Size(205, 22);
      this.mnuFileMultiGen.Text = "Génération &multiple";
      this.mnuFileMultiGen.Click += new System.EventHandler(this.MnuFileMultiGen_Click);
      // 
      // mnuFileOpen
      // 
      this.mnuFileOpen.Image = global::SudokuHelper.Properties.Resources.FileOpen;
      this.mnuFileOpen.Name = "mnuFileOpen";
      this.mnuFileOpen.Size = new System.Drawing.Size(205, 22);
      this.mnuFileOpen.Text = "Ouvrir un fichier de grille";
      this.mnuFileOpen.Click += new System.EventHandler(this.MnuFileOpen_Click);
      // 
      // mnuFileSave
      // 
      this.mnuFileSave.Image = global::SudokuHelper.Properties.Resources.Save;
      this.mnuFileSave.Name = "mnuFileSave";
      this.mnuFileSave.Size = new System.Drawing.Size(205, 22);
      this.mnuFileSave.Text = "&Enregistrer";
      this.mnuFileSave.Click += new System.EventHandler(this.MnuFileSave_Click);
      // 
      // mnuFileSaveAs
      // 
      this.mnuFileSaveAs.Name = "mnuFileSaveAs";
      this.mnuFileSaveAs.Size = new System.Drawing.Size(205, 22);
      this.mnuFileSaveAs.Text = "Enregistrer &Sous";
      this.mnuFileSaveAs.Click += new System.EventHandler(this.MnuFileSaveAs_Click);
      // 
      // mnuFileClose
      // 
      this.mnuFileClose.Image = global::SudokuHelper.Properties.Resources.FileDelete;
      this.mnuFileClose.Name = "mnuFileClose";
      this.mnuFileClose.Size = new System.Drawing.Size(205, 22);
      this.mnuFileClose.Text = "&Fermer la grille";
      this.mnuFileClose.Click += new System.EventHandler(this.MnuFileClose_Click);
      // 
      // mnuFileSep1
      // 
      this.mnuFileSep1.Name = "mnuFileSep1";
      this.mnuFileSep1.Size = new System.Drawing.Size(202, 6);
      // 
      // mnuFilePrint
      // 
      this.mnuFilePrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFilePrintPreview,
            this.mnuFilePrintPrint});
      this.mnuFilePrint.Name = "mnuFilePrint";
      this.mnuFilePrint.Size = new System.Drawing.Size(205, 22);
      this.mnuFilePrint.Text = "&Impression";
      // 
      // mnuFilePrintPreview
      // 
      this.mnuFilePrintPreview.Image = global::SudokuHelper.Properties.Resources.Preview;
      this.mnuFilePrintPreview.Name = "mnuFilePrintPreview";
      this.mnuFilePrintPreview.Size = new System.Drawing.Size(205, 22);
      this.mnuFilePrintPreview.Text = "&Aperçu avant impression";
      this.mnuFilePrintPreview.Click += new System.EventHandler(this.MnuFilePrintPreview_Click);
      // 
      // mnuFilePrintPrint
      // 
      this.mnuFilePrintPrint.Image = global::SudokuHelper.Properties.Resources.Print;
      this.mnuFilePrintPrint.Name = "mnuFilePrintPrint";
      this.mnuFilePrintPrint.Size = new System.Drawing.Size(205, 22);
      this.mnuFilePrintPrint.Text = "&Impression de la grille";
      this.mnuFilePrintPrint.Click += new System.EventHandler(this.MnuFilePrintPrint_Click);
      // 
      // mnuFileSep2
      // 
      this.mnuFileSep2.Name = "mnuFileSep2";
      this.mnuFileSep2.Size = new System.Drawing.Size(202, 6);
      // 
      // mnuFileQuit
      // 
      this.mnuFileQuit.Image = global::SudokuHelper.Properties.Resources.Shutdown;
      this.mnuFileQuit.Name = "mnuFileQuit";
      this.mnuFileQuit.Size = new System.Drawing.Size(205, 22);
      this.mnuFileQuit.Text = "&Quitter";
      this.mnuFileQuit.Click += new System.EventHandler(this.MnuFileQuit_Click);
      // 
      // mnuFileSepMRU
      // 
      this.mnuFileSepMRU.Name = "mnuFileSepMRU";
      this.mnuFileSepMRU.Size = new System.Drawing.Size(202, 6);
      // 
      // mnuFileMRU
      // 
      this.mnuFileMRU.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mnuFileMRU.Name = "mnuFileMRU";
      this.mnuFileMRU.Size = new System.Drawing.Size(205, 22);
      this.mnuFileMRU.Text = "(Fichiers récents)";
      this.mnuFileMRU.Visible = false;
      // 
      // mnuEdit
      // 
      this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditUndo,
            this.mnuEditRedo,
            this.mnuEditSep1,
            this.mnuEditOptions});
      this.mnuEdit.Name = "mnuEdit";
      this.mnuEdit.Size = new System.Drawing.Size(56, 20);
      this.mnuEdit.Text = "&Edition";
      // 
      // mnuEditUndo
      // 
      this.mnuEditUndo.Image = global::SudokuHelper.Properties.Resources.Undo;
      this.mnuEditUndo.Name = "mnuEditUndo";
      this.mnuEditUndo.Size = new System.Drawing.Size(144, 22);
      this.mnuEditUndo.Text = "&Annuler";
      this.mnuEditUndo.Click += new System.EventHandler(this.MnuEditUndo_Click);
      // 
      // mnuEditRedo
      // 
      this.mnuEditRedo.Image = global::SudokuHelper.Properties.Resources.Redo;
      this.mnuEditRedo.Name = "mnuEditRedo";
      this.mnuEditRedo.Size = new System.Drawing.Size(144, 22);
      this.mnuEditRedo.Text = "&Rétablir";
      this.mnuEditRedo.Click += new System.EventHandler(this.MnuEditRedo_Click);
      // 
      // mnuEditSep1
      // 
      this.mnuEditSep1.Name = "mnuEditSep1";
      this.mnuEditSep1.Size = new System.Drawing.Size(141, 6);
      // 
      // mnuEditOptions
      // 
      this.mnuEditOptions.Image = global::SudokuHelper.Properties.Resources.Settings;
      this.mnuEditOptions.Name = "mnuEditOptions";
      this.mnuEditOptions.Size = new System.Drawing.Size(144, 22);
      this.mnuEditOptions.Text = "&Préférences...";
      this.mnuEditOptions.Click += new System.EventHandler(this.MnuEditOptions_Click);
      // 
      // mnuGrid
      // 
      this.mnuGrid.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGridConfig,
            this.mnuGridClueNone,
            this.mnuGridHideClues,
            this.mnuGridShowClues,
            this.mnuGridNoAutoClues,
            this.mnuGridCopy,
            this.mnuGridReinit,
            this.mnuGridMultigen});
      this.mnuGrid.Name = "mnuGrid";
      this.mnuGrid.Size = new System.Drawing.Size(46, 20);
      this.mnuGrid.Text = "&Grille";
      // 
      // mnuGridConfig
      // 
      this.mnuGridConfig.Image = ((System.Drawing.Image)(resources.GetObject("mnuGridConfig.Image")));
      this.mnuGridConfig.Name = "mnuGridConfig";
      this.mnuGridConfig.Size = new System.Drawing.Size(227, 22);
      this.mnuGridConfig.Text = "&Mode Initialisation";
      this.mnuGridConfig.Click += new System.EventHandler(this.MnuGridConfig_Click);
      // 
      // mnuGridClueNone
      // 
      this.mnuGridClueNone.Image = ((System.Drawing.Image)(resources.GetObject("mnuGridClueNone.Image")));
      this.mnuGridClueNone.Name = "mnuGridClueNone";
      this.mnuGridClueNone.Size = new System.Drawing.Size(227, 22);
      this.mnuGridClueNone.Text = "&Masquer les indices";
      this.mnuGridClueNone.Click += new System.EventHandler(this.MnuGridClueNone_Click);
      // 
      // mnuGridHideClues
      // 
      this.mnuGridHideClues.Name = "mnuGridHideClues";
      this.mnuGridHideClues.Size = new System.Drawing.Size(227, 22);
      this.mnuGridHideClues.Text = "&Inhiber tous les indices";
      this.mnuGridHideClues.Click += new System.EventHandler(this.MnuGridHideClues_Click);
      // 
      // mnuGridShowClues
      // 
      this.mnuGridShowClues.Name = "mnuGridShowClues";
      this.mnuGridShowClues.Size = new System.Drawing.Size(227, 22);
      this.mnuGridShowClues.Text = "&Réinitialiser les indices";
      this.mnuGridShowClues.Click += new System.EventHandler(this.MnuGridShowClues_Click);
      // 
      // mnuGridNoAutoClues
      // 
      this.mnuGridNoAutoClues.Image = ((System.Drawing.Image)(resources.GetObject("mnuGridNoAutoClues.Image")));
      this.mnuGridNoAutoClues.Name = "mnuGridNoAutoClues";
      this.mnuGridNoAutoClues.Size = new System.Drawing.Size(227, 22);
      this.mnuGridNoAutoClues.Text = "&Gestion manuelle des indices";
      this.mnuGridNoAutoClues.Click += new System.EventHandler(this.MnuGridNoAutoClues_Click);
      // 
      // mnuGridCopy
      // 
      this.mnuGridCopy.Image = global::SudokuHelper.Properties.Resources.copy;
      this.mnuGridCopy.Name = "mnuGridCopy";
      this.mnuGridCopy.Size = new System.Drawing.Size(227, 22);
      this.mnuGridCopy.Text = "&Dupliquer la grille";
      this.mnuGridCopy.Click += new System.EventHandler(this.MnuGridCopy_Click);
      // 
      // mnuGridReinit
      // 
      this.mnuGridReinit.Image = global::SudokuHelper.Properties.Resources.Refresh_2;
      this.mnuGridReinit.Name = "mnuGridReinit";
      this.mnuGridReinit.Size = new System.Drawing.Size(227, 22);
      this.mnuGridReinit.Text = "&Réinitialiser la grille";
      this.mnuGridReinit.Click += new System.EventHandler(this.MnuGridReinit_Click);
      // 
      // mnuGridMultigen
      // 
      this.mnuGridMultigen.Name = "mnuGridMultigen";
      this.mnuGridMultigen.Size = new System.Drawing.Size(227, 22);
      this.mnuGridMultigen.Text = "&Génération multiple";
      this.mnuGridMultigen.Click += new System.EventHandler(this.MnuFileMultiGen_Click);
      // 
      // mnuHelp
      // 
      this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelpAsk,
            this.mnuHelpOne,
            this.mnuHelpSolve,
            this.mnuHelpSep1,
            this.mnuHelpUpdate,
            this.mnuHelpSep2,
            this.mnuHelpHelp,
            this.mnuHelpAbout});
      this.mnuHelp.Name = "mnuHelp";
      this.mnuHelp.Size = new System.Drawing.Size(43, 20);
      this.mnuHelp.Text = "&Aide";
      // 
      // mnuHelpAsk
      // 
      this.mnuHelpAsk.Image = ((System.Drawing.Image)(resources.GetObject("mnuHelpAsk.Image")));
      this.mnuHelpAsk.Name = "mnuHelpAsk";
      this.mnuHelpAsk.Size = new System.Drawing.Size(220, 22);
      this.mnuHelpAsk.Text = "&Réponse actuelle &correcte ?";
      this.mnuHelpAsk.Click += new System.EventHandler(this.MnuHelpAsk_Click);
      // 
      // mnuHelpOne
      // 
      this.mnuHelpOne.Image = ((System.Drawing.Image)(resources.GetObject("mnuHelpOne.Image")));
      this.mnuHelpOne.Name = "mnuHelpOne";
      this.mnuHelpOne.Size = new System.Drawing.Size(220, 22);
      this.mnuHelpOne.Text = "&Suggérer une cellule";
      this.mnuHelpOne.Click += new System.EventHandler(this.MnuHelpOne_Click);
      // 
      // mnuHelpSolve
      // 
      this.mnuHelpSolve.Image = ((System.Drawing.Image)(resources.GetObject("mnuHelpSolve.Image")));
      this.mnuHelpSolve.Name = "mnuHelpSolve";
      this.mnuHelpSolve.Size = new System.Drawing.Size(220, 22);
      this.mnuHelpSolve.Text = "&Résoudre la frille";
      this.mnuHelpSolve.Click += new System.EventHandler(this.MnuHelpSolve_Click);
      // 
      // mnuHelpSep1
      // 
      this.mnuHelpSep1.Name = "mnuHelpSep1";
      this.mnuHelpSep1.Size = new System.Drawing.Size(217, 6);
      // 
      // mnuHelpUpdate
      // 
      this.mnuHelpUpdate.Name = "mnuHelpUpdate";
      this.mnuHelpUpdate.Size = new System.Drawing.Size(220, 22);
      this.mnuHelpUpdate.Text = "Rechercher des &mises à jour";
      this.mnuHelpUpdate.Click += new System.EventHandler(this.MnuHelpUpdate_Click);
      // 
      // mnuHelpSep2
      // 
      this.mnuHelpSep2.Name = "mnuHelpSep2";
      this.mnuHelpSep2.Size = new System.Drawing.Size(217, 6);
      // 
      // mnuHelpHelp
      // 
      this.mnuHelpHelp.Image = ((System.Drawing.Image)(resources.GetObject("mnuHelpHelp.Image")));
      this.mnuHelpHelp.Name = "mnuHelpHelp";
      this.mnuHelpHelp.Size = new System.Drawing.Size(220, 22);
      this.mnuHelpHelp.Text = "&Aide en ligne";
      this.mnuHelpHelp.Click += new System.EventHandler(this.MnuHelpHelp_Click);
      // 
      // mnuHelpAbout
      // 
      this.mnuHelpAbout.Name = "mnuHelpAbout";
      this.mnuHelpAbout.Size = new System.Drawing.Size(220, 22);
      this.mnuHelpAbout.Text = "Au &sujet de...";
      this.mnuHelpAbout.Click += new System.EventHandler(this.MnuHelpAbout_Click);
      // 
      // mnuFilePrintParams
      // 
      this.mnuFilePrintParams.Name = "mnuFilePrintParams";
      this.mnuFilePrintParams.Size = new System.Drawing.Size(205, 22);
      this.mnuFilePrintParams.Text = "&Mise en page";
      // 
      // tbrTools
      // 
      this.tbrTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrFileQuit,
            this.tbrToolsSep1,
            this.tbrFileNew,
            this.tbrFileCreate,
            this.tbrFileOpen,
            this.tbrFileClose,
            this.tbrFileSave,
            this.tbrFilePrintPreview,
            this.tbrToolsSep2,
            this.tbrFilePrintPrint,
            this.tbrEditUndo,
            this.tbrEditRedo,
            this.tbrToolsSep3,
            this.tbrGridConfig,
            this.tbrGridClueNone,
            this.tbrGridNoAutoClues,
            this.tbrToolsSep4,
            this.tbrHelpSolve,
            this.tbrHelpAsk,
            this.tbrHelpOne,
            this.tbrEditOptions,
            this.tbrToolsSep5,
            this.tbrHelpHelp});
      this.tbrTools.Location = new System.Drawing.Point(0, 24);
      this.tbrTools.Name = "tbrTools";
      this.tbrTools.Size = new System.Drawing.Size(724, 39);
      this.tbrTools.TabIndex = 2;
      // 
      // tbrFileQuit
      // 
      this.tbrFileQuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrFileQuit.Image = global::SudokuHelper.Properties.Resources.Shutdown;
      this.tbrFileQuit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrFileQuit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrFileQuit.Name = "tbrFileQuit";
      this.tbrFileQuit.Size = new System.Drawing.Size(36, 36);
      this.tbrFileQuit.Text = "Quitter";
      this.tbrFileQuit.Click += new System.EventHandler(this.MnuFileQuit_Click);
      // 
      // tbrToolsSep1
      // 
      this.tbrToolsSep1.Name = "tbrToolsSep1";
      this.tbrToolsSep1.Size = new System.Drawing.Size(6, 39);
      // 
      // tbrFileNew
      // 
      this.tbrFileNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrFileNew.Image = global::SudokuHelper.Properties.Resources.FileAdd;
      this.tbrFileNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrFileNew.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrFileNew.Name = "tbrFileNew";
      this.tbrFileNew.Size = new System.Drawing.Size(36, 36);
      this.tbrFileNew.Text = "Nouvelle grille";
      this.tbrFileNew.Click += new System.EventHandler(this.MnuFileNew_Click);
      // 
      // tbrFileCreate
      // 
      this.tbrFileCreate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrFileCreate.Image = global::SudokuHelper.Properties.Resources.Action;
      this.tbrFileCreate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrFileCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrFileCreate.Name = "tbrFileCreate";
      this.tbrFileCreate.Size = new System.Drawing.Size(36, 36);
      this.tbrFileCreate.Text = "Générer une grille";
      this.tbrFileCreate.Click += new System.EventHandler(this.MnuFileCreate_Click);
      // 
      // tbrFileOpen
      // 
      this.tbrFileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrFileOpen.Image = global::SudokuHelper.Properties.Resources.FileOpen;
      this.tbrFileOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrFileOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrFileOpen.Name = "tbrFileOpen";
      this.tbrFileOpen.Size = new System.Drawing.Size(36, 36);
      this.tbrFileOpen.Text = "Ouvrir une grille";
      this.tbrFileOpen.Click += new System.EventHandler(this.MnuFileOpen_Click);
      // 
      // tbrFileClose
      // 
      this.tbrFileClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrFileClose.Image = global::SudokuHelper.Properties.Resources.FileDelete;
      this.tbrFileClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrFileClose.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrFileClose.Name = "tbrFileClose";
      this.tbrFileClose.Size = new System.Drawing.Size(36, 36);
      this.tbrFileClose.Text = "Fermer la grille courante";
      this.tbrFileClose.Click += new System.EventHandler(this.MnuFileClose_Click);
      // 
      // tbrFileSave
      // 
      this.tbrFileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrFileSave.Image = global::SudokuHelper.Properties.Resources.Save;
      this.tbrFileSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrFileSave.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrFileSave.Name = "tbrFileSave";
      this.tbrFileSave.Size = new System.Drawing.Size(36, 36);
      this.tbrFileSave.Text = "Sauvegarder la grille";
      this.tbrFileSave.Click += new System.EventHandler(this.MnuFileSave_Click);
      // 
      // tbrFilePrintPreview
      // 
      this.tbrFilePrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrFilePrintPreview.Image = global::SudokuHelper.Properties.Resources.Preview;
      this.tbrFilePrintPreview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrFilePrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrFilePrintPreview.Name = "tbrFilePrintPreview";
      this.tbrFilePrintPreview.Size = new System.Drawing.Size(36, 36);
      this.tbrFilePrintPreview.Text = "Aperçu avant impression";
      this.tbrFilePrintPreview.Click += new System.EventHandler(this.MnuFilePrintPreview_Click);
      // 
      // tbrToolsSep2
      // 
      this.tbrToolsSep2.Name = "tbrToolsSep2";
      this.tbrToolsSep2.Size = new System.Drawing.Size(6, 39);
      // 
      // tbrFilePrintPrint
      // 
      this.tbrFilePrintPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrFilePrintPrint.Image = global::SudokuHelper.Properties.Resources.Print;
      this.tbrFilePrintPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrFilePrintPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrFilePrintPrint.Name = "tbrFilePrintPrint";
      this.tbrFilePrintPrint.Size = new System.Drawing.Size(36, 36);
      this.tbrFilePrintPrint.Text = "Imprimer la grille";
      this.tbrFilePrintPrint.Click += new System.EventHandler(this.MnuFilePrintPrint_Click);
      // 
      // tbrEditUndo
      // 
      this.tbrEditUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrEditUndo.Image = global::SudokuHelper.Properties.Resources.Undo;
      this.tbrEditUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrEditUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrEditUndo.Name = "tbrEditUndo";
      this.tbrEditUndo.Size = new System.Drawing.Size(36, 36);
      this.tbrEditUndo.Text = "Annuler";
      this.tbrEditUndo.Click += new System.EventHandler(this.MnuEditUndo_Click);
      // 
      // tbrEditRedo
      // 
      this.tbrEditRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrEditRedo.Image = global::SudokuHelper.Properties.Resources.Redo;
      this.tbrEditRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrEditRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrEditRedo.Name = "tbrEditRedo";
      this.tbrEditRedo.Size = new System.Drawing.Size(36, 36);
      this.tbrEditRedo.Text = "Rétablir";
      this.tbrEditRedo.Click += new System.EventHandler(this.MnuEditRedo_Click);
      // 
      // tbrToolsSep3
      // 
      this.tbrToolsSep3.Name = "tbrToolsSep3";
      this.tbrToolsSep3.Size = new System.Drawing.Size(6, 39);
      // 
      // tbrGridConfig
      // 
      this.tbrGridConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrGridConfig.Image = global::SudokuHelper.Properties.Resources.Locked;
      this.tbrGridConfig.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrGridConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrGridConfig.Name = "tbrGridConfig";
      this.tbrGridConfig.Size = new System.Drawing.Size(36, 36);
      this.tbrGridConfig.Text = "Mode initialisation";
      this.tbrGridConfig.Click += new System.EventHandler(this.MnuGridConfig_Click);
      // 
      // tbrGridClueNone
      // 
      this.tbrGridClueNone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrGridClueNone.Image = ((System.Drawing.Image)(resources.GetObject("tbrGridClueNone.Image")));
      this.tbrGridClueNone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrGridClueNone.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrGridClueNone.Name = "tbrGridClueNone";
      this.tbrGridClueNone.Size = new System.Drawing.Size(36, 36);
      this.tbrGridClueNone.Text = "Pas d\'affichage des indices";
      this.tbrGridClueNone.Click += new System.EventHandler(this.MnuGridClueNone_Click);
      // 
      // tbrGridNoAutoClues
      // 
      this.tbrGridNoAutoClues.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrGridNoAutoClues.Image = ((System.Drawing.Image)(resources.GetObject("tbrGridNoAutoClues.Image")));
      this.tbrGridNoAutoClues.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrGridNoAutoClues.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrGridNoAutoClues.Name = "tbrGridNoAutoClues";
      this.tbrGridNoAutoClues.Size = new System.Drawing.Size(36, 36);
      this.tbrGridNoAutoClues.Text = "indices automatiques";
      this.tbrGridNoAutoClues.Click += new System.EventHandler(this.MnuGridNoAutoClues_Click);
      // 
      // tbrToolsSep4
      // 
      this.tbrToolsSep4.Name = "tbrToolsSep4";
      this.tbrToolsSep4.Size = new System.Drawing.Size(6, 39);
      // 
      // tbrHelpSolve
      // 
      this.tbrHelpSolve.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrHelpSolve.Image = global::SudokuHelper.Properties.Resources.Magic;
      this.tbrHelpSolve.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrHelpSolve.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrHelpSolve.Name = "tbrHelpSolve";
      this.tbrHelpSolve.Size = new System.Drawing.Size(36, 36);
      this.tbrHelpSolve.Text = "Résoudre la grille";
      this.tbrHelpSolve.Click += new System.EventHandler(this.MnuHelpSolve_Click);
      // 
      // tbrHelpAsk
      // 
      this.tbrHelpAsk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrHelpAsk.Image = global::SudokuHelper.Properties.Resources.Help2;
      this.tbrHelpAsk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrHelpAsk.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrHelpAsk.Name = "tbrHelpAsk";
      this.tbrHelpAsk.Size = new System.Drawing.Size(36, 36);
      this.tbrHelpAsk.Text = "Réponse actuelle correcte ?";
      this.tbrHelpAsk.Click += new System.EventHandler(this.MnuHelpAsk_Click);
      // 
      // tbrHelpOne
      // 
      this.tbrHelpOne.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrHelpOne.Image = global::SudokuHelper.Properties.Resources.Help3;
      this.tbrHelpOne.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrHelpOne.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrHelpOne.Name = "tbrHelpOne";
      this.tbrHelpOne.Size = new System.Drawing.Size(36, 36);
      this.tbrHelpOne.Text = "Montrer une valeur";
      this.tbrHelpOne.Click += new System.EventHandler(this.MnuHelpOne_Click);
      // 
      // tbrEditOptions
      // 
      this.tbrEditOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrEditOptions.Image = global::SudokuHelper.Properties.Resources.Settings;
      this.tbrEditOptions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrEditOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrEditOptions.Name = "tbrEditOptions";
      this.tbrEditOptions.Size = new System.Drawing.Size(36, 36);
      this.tbrEditOptions.Text = "toolStripButton1";
      this.tbrEditOptions.Click += new System.EventHandler(this.MnuEditOptions_Click);
      // 
      // tbrToolsSep5
      // 
      this.tbrToolsSep5.Name = "tbrToolsSep5";
      this.tbrToolsSep5.Size = new System.Drawing.Size(6, 39);
      // 
      // tbrHelpHelp
      // 
      this.tbrHelpHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbrHelpHelp.Image = global::SudokuHelper.Properties.Resources.Help;
      this.tbrHelpHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tbrHelpHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbrHelpHelp.Name = "tbrHelpHelp";
      this.tbrHelpHelp.Size = new System.Drawing.Size(36, 36);
      this.tbrHelpHelp.Text = "Aide en ligne";
      this.tbrHelpHelp.Click += new System.EventHandler(this.MnuHelpHelp_Click);
      // 
      // pnlCommands
      // 
      this.pnlCommands.Controls.Add(this.gbxInhibs);
      this.pnlCommands.Controls.Add(this.gbxValues);
      this.pnlCommands.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlCommands.Location = new System.Drawing.Point(542, 63);
      this.pnlCommands.Name = "pnlCommands";
      this.pnlCommands.Size = new System.Drawing.Size(182, 537);
      this.pnlCommands.TabIndex = 4;
      // 
      // gbxInhibs
      // 
      this.gbxInhibs.BackColor = System.Drawing.SystemColors.ControlDark;
      this.gbxInhibs.Controls.Add(this.btnInhib6);
      this.gbxInhibs.Controls.Add(this.btnInhib5);
      this.gbxInhibs.Controls.Add(this.btnInhib4);
      this.gbxInhibs.Controls.Add(this.btnInhib3);
      this.gbxInhibs.Controls.Add(this.btnInhib2);
      this.gbxInhibs.Controls.Add(this.btnInhib1);
      this.gbxInhibs.Controls.Add(this.btnInhib0);
      this.gbxInhibs.Controls.Add(this.btnInhib9);
      this.gbxInhibs.Controls.Add(this.btnInhib8);
      this.gbxInhibs.Controls.Add(this.btnInhib7);
      this.gbxInhibs.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbxInhibs.Location = new System.Drawing.Point(98, 9);
      this.gbxInhibs.Name = "gbxInhibs";
      this.gbxInhibs.Size = new System.Drawing.Size(72, 518);
      this.gbxInhibs.TabIndex = 0;
      this.gbxInhibs.TabStop = false;
      this.gbxInhibs.Text = "Indices";
      // 
      // btnInhib6
      // 
      this.btnInhib6.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnInhib6.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnInhib6.Location = new System.Drawing.Point(15, 318);
      this.btnInhib6.Name = "btnInhib6";
      this.btnInhib6.Size = new System.Drawing.Size(43, 43);
      this.btnInhib6.TabIndex = 1;
      this.btnInhib6.Text = "6";
      this.btnInhib6.UseVisualStyleBackColor = false;
      this.btnInhib6.Click += new System.EventHandler(this.BtnInhib_Click);
      // 
      // btnInhib5
      // 
      this.btnInhib5.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnInhib5.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnInhib5.Location = new System.Drawing.Point(15, 269);
      this.btnInhib5.Name = "btnInhib5";
      this.btnInhib5.Size = new System.Drawing.Size(43, 43);
      this.btnInhib5.TabIndex = 2;
      this.btnInhib5.Text = "5";
      this.btnInhib5.UseVisualStyleBackColor = false;
      this.btnInhib5.Click += new System.EventHandler(this.BtnInhib_Click);
      // 
      // btnInhib4
      // 
      this.btnInhib4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnInhib4.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnInhib4.Location = new System.Drawing.Point(15, 220);
      this.btnInhib4.Name = "btnInhib4";
      this.btnInhib4.Size = new System.Drawing.Size(43, 43);
      this.btnInhib4.TabIndex = 3;
      this.btnInhib4.Text = "4";
      this.btnInhib4.UseVisualStyleBackColor = false;
      this.btnInhib4.Click += new System.EventHandler(this.BtnInhib_Click);
      // 
      // btnInhib3
      // 
      this.btnInhib3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnInhib3.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnInhib3.Location = new System.Drawing.Point(15, 171);
      this.btnInhib3.Name = "btnInhib3";
      this.btnInhib3.Size = new System.Drawing.Size(43, 43);
      this.btnInhib3.TabIndex = 4;
      this.btnInhib3.Text = "3";
      this.btnInhib3.UseVisualStyleBackColor = false;
      this.btnInhib3.Click += new System.EventHandler(this.BtnInhib_Click);
      // 
      // btnInhib2
      // 
      this.btnInhib2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnInhib2.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnInhib2.Location = new System.Drawing.Point(15, 122);
      this.btnInhib2.Name = "btnInhib2";
      this.btnInhib2.Size = new System.Drawing.Size(43, 43);
      this.btnInhib2.TabIndex = 5;
      this.btnInhib2.Text = "2";
      this.btnInhib2.UseVisualStyleBackColor = false;
      this.btnInhib2.Click += new System.EventHandler(this.BtnInhib_Click);
      // 
      // btnInhib1
      // 
      this.btnInhib1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnInhib1.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnInhib1.Location = new System.Drawing.Point(15, 73);
      this.btnInhib1.Name = "btnInhib1";
      this.btnInhib1.Size = new System.Drawing.Size(43, 43);
      this.btnInhib1.TabIndex = 6;
      this.btnInhib1.Text = "1";
      this.btnInhib1.UseVisualStyleBackColor = false;
      this.btnInhib1.Click += new System.EventHandler(this.BtnInhib_Click);
      // 
      // btnInhib0
      // 
      this.btnInhib0.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnInhib0.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnInhib0.Location = new System.Drawing.Point(15, 24);
      this.btnInhib0.Name = "btnInhib0";
      this.btnInhib0.Size = new System.Drawing.Size(43, 43);
      this.btnInhib0.TabIndex = 7;
      this.btnInhib0.Text = "X";
      this.btnInhib0.UseVisualStyleBackColor = false;
      this.btnInhib0.Click += new System.EventHandler(this.BtnInhib_Click);
      // 
      // btnInhib9
      // 
      this.btnInhib9.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnInhib9.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnInhib9.Location = new System.Drawing.Point(15, 461);
      this.btnInhib9.Name = "btnInhib9";
      this.btnInhib9.Size = new System.Drawing.Size(43, 43);
      this.btnInhib9.TabIndex = 8;
      this.btnInhib9.Text = "9";
      this.btnInhib9.UseVisualStyleBackColor = false;
      this.btnInhib9.Click += new System.EventHandler(this.BtnInhib_Click);
      // 
      // btnInhib8
      // 
      this.btnInhib8.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnInhib8.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnInhib8.Location = new System.Drawing.Point(15, 412);
      this.btnInhib8.Name = "btnInhib8";
      this.btnInhib8.Size = new System.Drawing.Size(43, 43);
      this.btnInhib8.TabIndex = 9;
      this.btnInhib8.Text = "8";
      this.btnInhib8.UseVisualStyleBackColor = false;
      this.btnInhib8.Click += new System.EventHandler(this.BtnInhib_Click);
      // 
      // btnInhib7
      // 
      this.btnInhib7.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnInhib7.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnInhib7.Location = new System.Drawing.Point(15, 363);
      this.btnInhib7.Name = "btnInhib7";
      this.btnInhib7.Size = new System.Drawing.Size(43, 43);
      this.btnInhib7.TabIndex = 10;
      this.btnInhib7.Text = "7";
      this.btnInhib7.UseVisualStyleBackColor = false;
      this.btnInhib7.Click += new System.EventHandler(this.BtnInhib_Click);
      // 
      // gbxValues
      // 
      this.gbxValues.BackColor = System.Drawing.SystemColors.ControlDark;
      this.gbxValues.Controls.Add(this.btnValue0);
      this.gbxValues.Controls.Add(this.btnValue1);
      this.gbxValues.Controls.Add(this.btnValue2);
      this.gbxValues.Controls.Add(this.btnValue3);
      this.gbxValues.Controls.Add(this.btnValue4);
      this.gbxValues.Controls.Add(this.btnValue5);
      this.gbxValues.Controls.Add(this.btnValue6);
      this.gbxValues.Controls.Add(this.btnValue7);
      this.gbxValues.Controls.Add(this.btnValue8);
      this.gbxValues.Controls.Add(this.btnValue9);
      this.gbxValues.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbxValues.Location = new System.Drawing.Point(13, 9);
      this.gbxValues.Name = "gbxValues";
      this.gbxValues.Size = new System.Drawing.Size(72, 518);
      this.gbxValues.TabIndex = 0;
      this.gbxValues.TabStop = false;
      this.gbxValues.Text = "Valeur";
      // 
      // btnValue9
      // 
      this.btnValue9.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnValue9.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValue9.Location = new System.Drawing.Point(15, 461);
      this.btnValue9.Name = "btnValue9";
      this.btnValue9.Size = new System.Drawing.Size(43, 43);
      this.btnValue9.TabIndex = 8;
      this.btnValue9.Text = "9";
      this.btnValue9.UseVisualStyleBackColor = false;
      this.btnValue9.Click += new System.EventHandler(this.BtnValue_Click);
      // 
      // btnValue8
      // 
      this.btnValue8.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnValue8.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValue8.Location = new System.Drawing.Point(15, 412);
      this.btnValue8.Name = "btnValue8";
      this.btnValue8.Size = new System.Drawing.Size(43, 43);
      this.btnValue8.TabIndex = 9;
      this.btnValue8.Text = "8";
      this.btnValue8.UseVisualStyleBackColor = false;
      this.btnValue8.Click += new System.EventHandler(this.BtnValue_Click);
      // 
      // btnValue7
      // 
      this.btnValue7.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnValue7.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValue7.Location = new System.Drawing.Point(15, 363);
      this.btnValue7.Name = "btnValue7";
      this.btnValue7.Size = new System.Drawing.Size(43, 43);
      this.btnValue7.TabIndex = 10;
      this.btnValue7.Text = "7";
      this.btnValue7.UseVisualStyleBackColor = false;
      this.btnValue7.Click += new System.EventHandler(this.BtnValue_Click);
      // 
      // btnValue6
      // 
      this.btnValue6.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnValue6.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValue6.Location = new System.Drawing.Point(15, 318);
      this.btnValue6.Name = "btnValue6";
      this.btnValue6.Size = new System.Drawing.Size(43, 43);
      this.btnValue6.TabIndex = 1;
      this.btnValue6.Text = "6";
      this.btnValue6.UseVisualStyleBackColor = false;
      this.btnValue6.Click += new System.EventHandler(this.BtnValue_Click);
      // 
      // btnValue5
      // 
      this.btnValue5.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnValue5.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValue5.Location = new System.Drawing.Point(15, 269);
      this.btnValue5.Name = "btnValue5";
      this.btnValue5.Size = new System.Drawing.Size(43, 43);
      this.btnValue5.TabIndex = 2;
      this.btnValue5.Text = "5";
      this.btnValue5.UseVisualStyleBackColor = false;
      this.btnValue5.Click += new System.EventHandler(this.BtnValue_Click);
      // 
      // btnValue4
      // 
      this.btnValue4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnValue4.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValue4.Location = new System.Drawing.Point(15, 220);
      this.btnValue4.Name = "btnValue4";
      this.btnValue4.Size = new System.Drawing.Size(43, 43);
      this.btnValue4.TabIndex = 3;
      this.btnValue4.Text = "4";
      this.btnValue4.UseVisualStyleBackColor = false;
      this.btnValue4.Click += new System.EventHandler(this.BtnValue_Click);
      // 
      // btnValue3
      // 
      this.btnValue3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnValue3.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValue3.Location = new System.Drawing.Point(15, 171);
      this.btnValue3.Name = "btnValue3";
      this.btnValue3.Size = new System.Drawing.Size(43, 43);
      this.btnValue3.TabIndex = 4;
      this.btnValue3.Text = "3";
      this.btnValue3.UseVisualStyleBackColor = false;
      this.btnValue3.Click += new System.EventHandler(this.BtnValue_Click);
      // 
      // btnValue2
      // 
      this.btnValue2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnValue2.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValue2.Location = new System.Drawing.Point(15, 122);
      this.btnValue2.Name = "btnValue2";
      this.btnValue2.Size = new System.Drawing.Size(43, 43);
      this.btnValue2.TabIndex = 5;
      this.btnValue2.Text = "2";
      this.btnValue2.UseVisualStyleBackColor = false;
      this.btnValue2.Click += new System.EventHandler(this.BtnValue_Click);
      // 
      // btnValue1
      // 
      this.btnValue1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnValue1.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValue1.Location = new System.Drawing.Point(15, 73);
      this.btnValue1.Name = "btnValue1";
      this.btnValue1.Size = new System.Drawing.Size(43, 43);
      this.btnValue1.TabIndex = 6;
      this.btnValue1.Text = "1";
      this.btnValue1.UseVisualStyleBackColor = false;
      this.btnValue1.Click += new System.EventHandler(this.BtnValue_Click);
      // 
      // btnValue0
      // 
      this.btnValue0.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnValue0.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValue0.Location = new System.Drawing.Point(15, 24);
      this.btnValue0.Name = "btnValue0";
      this.btnValue0.Size = new System.Drawing.Size(43, 43);
      this.btnValue0.TabIndex = 7;
      this.btnValue0.Text = "X";
      this.btnValue0.UseVisualStyleBackColor = false;
      this.btnValue0.Click += new System.EventHandler(this.BtnValue_Click);
      // 
      // wMain
      // 
      this.AllowDrop = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(724, 622);
      this.Controls.Add(this.pnlCommands);
      this.Controls.Add(this.tbrTools);
      this.Controls.Add(sbrStatus);
      this.Controls.Add(this.mnuMenus);
      this.DoubleBuffered = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.IsMdiContainer = true;
      this.MainMenuStrip = this.mnuMenus;
      this.MinimumSize = new System.Drawing.Size(740, 660);
      this.Name = "wMain";
      this.Text = "Sudoku Helper";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WMain_FormClosed);
      this.Load += new System.EventHandler(this.WMain_Load);
      this.MdiChildActivate += new System.EventHandler(this.WMain_MdiChildActivate);
      this.DragDrop += new System.Windows.Forms.DragEventHandler(this.WMain_DragDrop);
      this.DragOver += new System.Windows.Forms.DragEventHandler(this.WMain_DragEnter);
      sbrStatus.ResumeLayout(false);
      sbrStatus.PerformLayout();
      this.mnuMenus.ResumeLayout(false);
      this.mnuMenus.PerformLayout();
      this.tbrTools.ResumeLayout(false);
      this.tbrTools.PerformLayout();
      this.pnlCommands.ResumeLayout(false);
      this.gbxInhibs.ResumeLayout(false);
      this.gbxValues.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

		}

    /// <summary>
    /// Dispose releases this container only when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MenuStrip mnuMenus;
    private System.Windows.Forms.ToolStripMenuItem mnuFile;
    private System.Windows.Forms.ToolStripMenuItem mnuFileNew;
    private System.Windows.Forms.ToolStripMenuItem mnuFileCreate;
    private System.Windows.Forms.ToolStripMenuItem mnuFileOpen;
    private System.Windows.Forms.ToolStripMenuItem mnuFileSave;
    private System.Windows.Forms.ToolStripMenuItem mnuFileSaveAs;
    private System.Windows.Forms.ToolStripMenuItem mnuFileClose;
    private System.Windows.Forms.ToolStripSeparator mnuFileSep1;
    private System.Windows.Forms.ToolStripSeparator mnuFileSepMRU;
    private System.Windows.Forms.ToolStripMenuItem mnuFileMRU;
    private System.Windows.Forms.ToolStripSeparator mnuFileSep2;
    private System.Windows.Forms.ToolStripMenuItem mnuFileQuit;
    private System.Windows.Forms.ToolStripMenuItem mnuEdit;
    private System.Windows.Forms.ToolStripMenuItem mnuEditUndo;
    private System.Windows.Forms.ToolStripMenuItem mnuEditRedo;
    private System.Windows.Forms.ToolStripSeparator mnuEditSep1;
    private System.Windows.Forms.ToolStripMenuItem mnuEditOptions;
    private System.Windows.Forms.ToolStripMenuItem mnuGridCopy;
    private System.Windows.Forms.ToolStripMenuItem mnuGridReinit;
    private System.Windows.Forms.ToolStripMenuItem mnuHelp;
    private System.Windows.Forms.ToolStripMenuItem mnuHelpAsk;
    private System.Windows.Forms.ToolStripMenuItem mnuHelpSolve;
    private System.Windows.Forms.ToolStripSeparator mnuHelpSep1;
    private System.Windows.Forms.ToolStripMenuItem mnuHelpHelp;
    private System.Windows.Forms.ToolStripMenuItem mnuHelpAbout;
    private System.Windows.Forms.ToolStrip tbrTools;
    private System.Windows.Forms.ToolStripButton tbrFileQuit;
    private System.Windows.Forms.ToolStripSeparator tbrToolsSep1;
    private System.Windows.Forms.ToolStripButton tbrFileNew;
    private System.Windows.Forms.ToolStripButton tbrFileCreate;
    private System.Windows.Forms.ToolStripButton tbrFileOpen;
    private System.Windows.Forms.ToolStripButton tbrFileClose;
    private System.Windows.Forms.ToolStripButton tbrFileSave;
    private System.Windows.Forms.ToolStripButton tbrFilePrintPreview;
    private System.Windows.Forms.ToolStripSeparator tbrToolsSep2;
    private System.Windows.Forms.ToolStripButton tbrEditUndo;
    private System.Windows.Forms.ToolStripButton tbrEditRedo;
    private System.Windows.Forms.ToolStripSeparator tbrToolsSep3;
    private System.Windows.Forms.ToolStripButton tbrGridConfig;
    private System.Windows.Forms.ToolStripButton tbrGridClueNone;
    private System.Windows.Forms.ToolStripButton tbrGridNoAutoClues;
    private System.Windows.Forms.ToolStripSeparator tbrToolsSep4;
    private System.Windows.Forms.ToolStripButton tbrHelpSolve;
    private System.Windows.Forms.ToolStripButton tbrHelpAsk;
    private System.Windows.Forms.ToolStripSeparator tbrToolsSep5;
    private System.Windows.Forms.ToolStripButton tbrHelpHelp;
    private System.Windows.Forms.Panel pnlCommands;
    private System.Windows.Forms.GroupBox gbxInhibs;
    private System.Windows.Forms.Button btnInhib9;
    private System.Windows.Forms.Button btnInhib8;
    private System.Windows.Forms.Button btnInhib7;
    private System.Windows.Forms.Button btnInhib6;
    private System.Windows.Forms.Button btnInhib5;
    private System.Windows.Forms.Button btnInhib4;
    private System.Windows.Forms.Button btnInhib3;
    private System.Windows.Forms.Button btnInhib2;
    private System.Windows.Forms.Button btnInhib1;
    private System.Windows.Forms.Button btnInhib0;
    private System.Windows.Forms.GroupBox gbxValues;
    private System.Windows.Forms.Button btnValue9;
    private System.Windows.Forms.Button btnValue8;
    private System.Windows.Forms.Button btnValue7;
    private System.Windows.Forms.Button btnValue6;
    private System.Windows.Forms.Button btnValue5;
    private System.Windows.Forms.Button btnValue4;
    private System.Windows.Forms.Button btnValue3;
    private System.Windows.Forms.Button btnValue2;
    private System.Windows.Forms.Button btnValue1;
    private System.Windows.Forms.Button btnValue0;
    /// <summary>
    /// Public, unlike most controls here. In this class its Checked state is the "clues hidden"
    /// flag read by UpdateCommands, MnuGridHideClues and MnuHelpOne.
    /// </summary>
    public System.Windows.Forms.ToolStripMenuItem mnuGridClueNone;
    /// <summary>
    /// Shows the active grid's path. Spring lets it take the whole width of the status bar.
    /// </summary>
    private System.Windows.Forms.ToolStripStatusLabel sbrFilePath;
    /// <summary>
    /// Its Checked state is the initialisation-mode flag. BtnValue_Click uses it to decide locking,
    /// and UpdateCommands uses it to choose a branch.
    /// </summary>
    public System.Windows.Forms.ToolStripMenuItem mnuGridConfig;
    private System.Windows.Forms.ToolStripMenuItem mnuHelpOne;
    private System.Windows.Forms.ToolStripButton tbrHelpOne;
    /// <summary>
    /// When checked, clues are managed by hand. MnuGridHideClues requires this before switching off
    /// every clue.
    /// </summary>
    public System.Windows.Forms.ToolStripMenuItem mnuGridNoAutoClues;
    private System.Windows.Forms.ToolStripMenuItem mnuHelpUpdate;
    private System.Windows.Forms.ToolStripSeparator mnuHelpSep2;
    private System.Windows.Forms.ToolStripButton tbrEditOptions;
    private System.Windows.Forms.ToolStripMenuItem mnuFilePrint;
    private System.Windows.Forms.ToolStripMenuItem mnuFilePrintPreview;
    private System.Windows.Forms.ToolStripMenuItem mnuFilePrintPrint;
    private System.Windows.Forms.ToolStripMenuItem mnuFilePrintParams;
    private System.Windows.Forms.ToolStripButton tbrFilePrintPrint;
    private System.Windows.Forms.ToolStripMenuItem mnuGridMultigen;
    private System.Windows.Forms.ToolStripMenuItem mnuFileMultiGen;
    private System.Windows.Forms.ToolStripMenuItem mnuGridHideClues;
    private System.Windows.Forms.ToolStripMenuItem mnuGridShowClues;
    private System.Windows.Forms.ToolStripMenuItem mnuGrid;
  }
}
