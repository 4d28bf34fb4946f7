using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BriveVik
{
    public class FTP
    {
        public string Server { get; set; } = "";
        public string UserName { get; set; } = "";
        public string Password { get; set; } = "";
        public int Port { get; set; } = 21;
        public bool UseMLSD { get; set; }
        /// <summary>
        /// True only after a completed login while the command socket is still connected.
        /// </summary>
        public bool IsLogged { get { return Logged && sockCmd != null && sockCmd.Connected; } }
        public bool Canceled { get; set; }
        public RichTextBox MsgTextBox { get; set; }

        protected Socket sockCmd;           // Socket de connection de base
        protected Socket sockData;          // Socket de connection pour la mise en place d'un canal de données

        // Pour le transfert des fichiers
        public bool Binary { get; private set; } = true;

        public Encoding Encode { get; set; } = Encoding.UTF8;
        public int TransferBufferSize { get; set; } = 4096;
        public Color[] MsgColors { get; } = { Color.Blue, Color.Green, Color.Black, Color.Red, Color.Maroon };
        public int MsgMaxSize { get; set; } = 52428800;
        public int MsgSizeGap { get; set; } = 1024;
        public bool AutoScroll { get; set; } = true;

        private string StatusMessage = "";
        private int StatusCode;
        private int Bytes;
        private string Result = "";
        /// <summary>
        /// This buffer is shared by the command reader and the transfers. UploadFile and
        /// DownloadFile replace it with TransferBufferSize bytes, which also changes the chunk size
        /// SplitResponse uses to detect the end of a reply.
        /// </summary>
        private byte[] Buffer = new byte[4096];
        private string[] Msg;
        private bool Logged;

        // Evenement pour suivre la progression d'un transfert
        public event EventHandler<FtpTransfertProgress> TransfertEvent;
        protected virtual void OnRaiseTransfertEvent(FtpTransfertProgress e)
        {
            // Copying the handler to a local keeps it from becoming null between the check and the
            // call if a subscriber detaches.
            EventHandler<FtpTransfertProgress> handler = TransfertEvent;
            if (null != handler)
                handler(this, e);
        }
        protected virtual void OnRaiseTransfertEvent(long Transferred, float Percent, bool Complete)
        {
            FtpTransfertProgress e = new FtpTransfertProgress() { Transferred = Transferred, Percent = Percent, Complete = Complete };
            OnRaiseTransfertEvent(e);
        }

        public FTP()
        {
        }

        // Choisir le mode de transfert
        public void SetBinary(bool value)
        {
            // Choisir le type de transmission ASCII / BINARY
            if (value) 
            {
                SendCommand("TYPE I");
            } 
            else 
            {
                SendCommand("TYPE A");
            }

            if (StatusCode != 200)
            {
                SendMessage("Status : " +SafeResult(Result)+"\n", MsgType.Error);
            }
            else
            {
                Binary = value;
            }
        }

        // Se connecter au FTP avec nos identifiants
        // Crée les sockets de base
        public bool Connect()
        {
            if (Logged)
            {
                CloseConnection();
            }
           
            SendMessage("Status : Opening Connection to : "+Server+"\n", MsgType.Info);

            // Ouverture des sockets
            try
            {
                sockCmd = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                sockCmd.Connect(this.Server, Port);
            }
            catch (Exception ex)
            {
                if (sockCmd != null)
                    sockCmd.Close();
                SendMessage("Status : Couldn't connect to remote server. "+ex.Message + "\n", MsgType.Error);
                return false;
            }

            ReadResponse();

            if (StatusCode != 220)
            {
                CloseConnection();
                sockCmd.Close();
                SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error);
                return false;
            }
            
            // Envoie du USER
            SendCommand("USER " + UserName);

            // USER may answer 331 (password needed) or 230 (logged in without a password). Any
            // other code ends the attempt.
            if ((StatusCode != 331 && StatusCode != 230) || StatusCode == 530)
            {
                LogOut();
                SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Info);
                return false;
            }

            // Envoie du PASSWORD
            if (StatusCode != 230)
            {
                SendCommand("PASS " + Password);
                // PASS is accepted with 230, or with 202 when the server did not need it.
                if ((StatusCode != 230 && StatusCode != 202))
                {
                    LogOut();
                    SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Info);
                    return false;
                }
            }

            Logged = true;
            SendMessage("Status : Connected to " + Server + "\n", MsgType.Info);
            
            // Connect succeeds only if the root directory can also be entered.
            return ChangeWorkingDirectory("/");
        }

        // Ferme les sockets liés au FTP
        public void CloseConnection()
        {
            SendMessage("Status : Closing Connection to " + Server + "\n", MsgType.Info);
            if (IsLogged)
            {
                // LogOut runs only when QUIT got a reply. When QUIT fails, the socket is already
                // closed and Logged stays set, but IsLogged reads false.
                if (SendCommand("QUIT"))
                {
                    LogOut();
                }
            }
        }

        // Envoie un message au serveur pour vérifier que rien ne s'est perdu
        public bool KeepAlive()
        {
            if(SendCommand("NOOP"))
            {
                SendMessage("Status : "+SafeResult(Result)+ "\n", MsgType.Info);
                return true;
            }
            return false;
        }

        // Changer l'emplacement sur le dossier ftp
        public bool ChangeWorkingDirectory(string Path)
        {
            if (Path == null || Path.Length == 0)
            {
                SendMessage("Status : Directory Was Not Found\n", MsgType.Error);
                return false;
            }

            if (!IsLogged)
            {
                SendMessage("Status : Login First Please\n", MsgType.Error);
                return false;
            }

            // Changer de dossier
            SendCommand("CWD " +Path);

            if (StatusCode != 250)
            {
                SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error);
                return false;
            }

            return true;
        }

        // Récupérer notre emplacement ou nous sommes
        public string GetWorkingDirectory()
        {
            string Dir = "";
            if (!IsLogged)
            {
                SendMessage("Status : Login First Please\n", MsgType.Error);
                return Dir;
            }

            SendCommand("PWD");

            if (StatusCode != 257)
            {
                SendMessage("Status :" + SafeResult(Result) + "\n", MsgType.Error);
                return Dir;
            }

            // On parse le résultat
            if (StatusMessage.IndexOf('"') < 0)
                Dir = "";
            else
                Dir = StatusMessage.Split('"')[1];

            SendMessage("Status : Current Working Directory is " + (Dir == "" ? "???" : Dir) + "\n", MsgType.Info);
            return Dir;
        }

        // Lister les fichiers
        public string[] GetListFiles()
        {
            if (!IsLogged)
            {
                SendMessage("Status : You Need To Log In First\n", MsgType.Error);
                return null;
            }

            // Une liste précédente n'est pas rendue en cas d'échec
            Msg = null;

            // Récupérer socket data
            sockData = OpenSocketForTransfer();
            if (sockData == null)
            {
                SendMessage("Status : Socket Error\n", MsgType.Error);
                return Msg;
            }

            if (UseMLSD) 
            {
                SendCommand("MLSD");
                if (StatusCode != 150 && StatusCode != 125)
                {
                    SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error);
                    sockData.Close();
                    return Msg;
                }
            }
            else
            {
                SendCommand("LIST -a");
                if (StatusCode != 150 && StatusCode != 125 && StatusCode != 226)
                {
                    SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error);
                    sockData.Close();
                    return Msg;
                }
            }

            // Récupération du résultat
            StatusMessage = "";
            // The 30-second limit is counted from the last chunk received. Reading stops when the
            // server closes the data connection (0 bytes) or when the limit runs out.
            DateTime TimeOuting = DateTime.Now.AddMinutes(0.5);
            while (TimeOuting > DateTime.Now)
            {
                int bytes = sockData.Receive(Buffer, Buffer.Length, SocketFlags.None);
                if (bytes == 0)
                    break;
                StatusMessage += Encode.GetString(Buffer, 0, bytes);
                TimeOuting = DateTime.Now.AddMinutes(0.5);
            }

            // On split le résultat par ligne
            Msg = StatusMessage.Replace("\r", "").Split('\n');

            sockData.Close();

            if (StatusMessage.Contains("No files found"))
                Msg = new string[0];

            // When StatusCode is not yet 226, the closing reply is read here. Any final code other
            // than 226 discards the listing.
            if (StatusCode != 226)     // La fin du transfert a pu arriver avec la réponse à LIST
                ReadResponse();
            if (StatusCode != 226)
                Msg = new string[0];

            if (Msg == null)
                Msg = new string[0];

            return Msg;
        }

        //Récupérer la liste des fichiers et dossiers dans un dossier
        public Dictionary<string, DirEntry> GetDirList()
        {
            Dictionary<string, DirEntry> Elements = new Dictionary<string, DirEntry>();

            // Séparateur unix
            string DirSep = new string(System.IO.Path.AltDirectorySeparatorChar, 1);


            if (!IsLogged)
            {
                SendMessage("Status : Login First Please\n", MsgType.Error);
                return Elements;
            }

            string Path = GetWorkingDirectory();
            if (Path == "")
            {
                return Elements;
            }

            string[] Infos = GetListFiles();    // Récupère tout les liens 

            if (Infos == null)
            {
                return Elements;
            }

            // Recopie de tout les résultats de GetListFiles() et les stocke dans DirEntry
            foreach (string NewElement in Infos)
            {
                if (NewElement == "")
                    continue;

                // Expects Unix "ls -l" lines: rights, links, user, group, size, month, day,
                // time-or-year, then the name. Lines with fewer than 8 fields (for example a
                // "total 12" header or MLSD facts) are skipped.
                string[] Entry = Regex.Split(NewElement, @"\s+");   // On splite le résultat par les espaces
                
                if (Entry.Length < 8)
                    continue;

                DirEntry File = default(DirEntry);
                File.rights = Entry[0].Trim();   // Vérif les droits
                File.number = Entry[1].Trim();
                File.user = Entry[2].Trim();     // Nom d'utilisateur
                File.group = Entry[3].Trim();    // Nom de groupe
                File.isdir = (File.rights[0] == 'd') ? true : false;    // On regarde le premier caractéres des droits, s'il est égale a 'd" c'est un répertoire, on on l'assigne a isdir s'il l'est pas isdir = false;
                File.size = 0;
                string s_size = Entry[4];                                // Taille du fichier

                //------------ On stock la date e deux parties
                string s_month = Entry[5].Trim();
                string s_day = Entry[6];
                string s_date = Entry[7];

                File.name = "";

                // Splitting on \s+ collapses runs of spaces, so this first version of the name
                // joins the fields with single spaces.
                for (int i = 8; i < Entry.Length; i++)      // On rajoute le nom
                    File.name += (File.name != "" ? " " : "") + Entry[i];

                // on recupere la date sous forme de char pour ensuite le parser en un DateTime
                string s = s_month + " " + s_day + " " + s_date + " ";
                // Where the date text appears verbatim in the raw line, the name is taken from the
                // raw line so that repeated spaces in it survive. When it is not found, for
                // example because the day is padded to "Mar  5", the joined name is kept.
                int d = NewElement.IndexOf(s);
                if (d > 0)      // S'il y a quelque chose, on assigne a name la dernière valeur enregistrée
                    File.name = NewElement.Substring(d + s.Length);

                if ((File.name == ".") || (File.name == ".."))      // On ignore les dossiers . et ..
                    continue;

                // Builds the full path used as the dictionary key. For example, "/pub" and "a.txt"
                // give "/pub/a.txt", and "/" and "a.txt" give "/a.txt".
                File.path = Path + (Path.Substring(Path.Length - 1) == DirSep ? "" : DirSep) + File.name;   // path = dossier courant + / + le non de l'elem
                File.size = 0;      // on initialize la taille du fichier a 0
                long.TryParse(s_size, out File.size);      // On parse la taille du fichier en int

                // On recup en DateTiem
                string[] MonthString = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

                int day = 0, month = 0, year = 0;
                TimeSpan ts;

                int.TryParse(s_day, out day);                    // on parse le jour
                month = Array.IndexOf(MonthString, s_month) + 1; // on recup le mois grace au tableau initialisé plus haut, et on ajoute + 1 pour passer d'un tableau a un mois d'année

                // A year field such as "2019" has no ':'. Such entries get midnight as their time.
                if (s_date.IndexOf(':') < 0)                        // Si la date n'est pas assez grande (sans l'heure)
                { 
                    int.TryParse(s_date, out year);              // On parse l'année
                    ts = new TimeSpan(0);                           // Et assiogne le temps a 0
                }
                else
                {
                    // A time field such as "12:30" carries no year. A date that would fall after
                    // today belongs to last year, so "Dec 20 10:00" listed in January gets the
                    // previous year.
                    year = DateTime.Now.Year;                             // Sinon si les données sont complète on recupere l'année
                    if (month > 0 && new DateTime(year, month, day) > DateTime.UtcNow)  // Si le fichier est plus récent que maintenant on enleve 1 a l'année (car l'ftp n'indique pas réellement l'année)
                        year--;
                    // On parse l'heure et on l'enregistre
                    if (!TimeSpan.TryParse(s_date, out ts))
                        ts = new TimeSpan(0);
                }
                // An unknown month name leaves date at default(DateTime).
                if (month > 0)      // Un mois inconnu laisse la date vide
                    File.date = new DateTime(year, month, day).Add(ts);

                // Keys are full paths, and Dictionary.Add throws on a duplicate key.
                Elements.Add(File.path, File);      // On l'ajoute a la liste contenant les éléments
            }


            // on sépare les fichiers des dossiers, et on met les dossiers en haut
            var sorted = from x in Elements orderby x.Key select x;
            Dictionary<string, DirEntry> DirList = new Dictionary<string, DirEntry>();

            foreach (KeyValuePair<string, DirEntry> Object in sorted) { if (Object.Value.isdir) DirList.Add(Object.Key, Object.Value); } // on ajoute les dossiers avec une key = key et les ajouta dans la liste
            foreach (KeyValuePair<string, DirEntry> Object in sorted) { if (!Object.Value.isdir) DirList.Add(Object.Key, Object.Value); } // pareil pour les fichiers 
            // On retourne la liste des fichiers et des dossiers
            return DirList;
        }

        // GetDirList with PATH + NoPathChange
        public Dictionary<string, DirEntry> GetDirList(string Path, bool NoPathChange = false)
        {
            if (!IsLogged)
            {
                SendMessage("Status : Login First Please\n", MsgType.Error);
                return new Dictionary<string, DirEntry>();
            }
            string CrtDir = "";
            // The current directory is saved only when it has to be restored afterwards.
            if (NoPathChange)
                CrtDir = GetWorkingDirectory();

            Dictionary<string, DirEntry> FilesList = new Dictionary<string, DirEntry>();    // On init un dictionnaire de fichiers

            if (ChangeWorkingDirectory(Path))// On vas dans le dossier 
                FilesList = GetDirList();   // On récupere la liste des elements 
            if (NoPathChange)           // si on veux rester dans le dossier courrant on envoi la fonction
                ChangeWorkingDirectory(CrtDir);

            return FilesList; // on retourne la liste des elements
        }

        // On créer un dossier
        public bool CreateDirectory(string DirPath)
        {
            if (!IsLogged)
            {
                SendMessage("Status : Login First Please\n", MsgType.Error);
                return false;
            }

            if (DirPath == null || DirPath.Equals(".") || DirPath.Length == 0)
            {
                SendMessage("Status : A directory name wasn't provided. Please provide one and try your request again.\n", MsgType.Error);
                return false;
            }

            int pos = DirPath.LastIndexOf('/');
            string ParentDir;       // Le nom absolue du dossier
            // A slash past the first character gives a real parent. For example, "/a/b" gives
            // "/a", while "/a" and "a" give "/".
            if (pos > 0)       // Vérif que le chemin est bon
                ParentDir = DirPath.Substring(0, pos);
            else
                ParentDir = "/";

            // Changement de répertoire
            if (!ChangeWorkingDirectory(ParentDir))       // On se deplace dans le dossier parent
            {
                // On créé le dossier parent s'il n'existe pas, seulement si on est pas a la racine
                if (!CreateDirectory(ParentDir))        // On recupère un booléen pour verif qu'on c'est bien déplacé
                    return false;                       // Si l'on arrive pas a se deplacer le retourn = false
            }

            SendCommand("MKD " + DirPath);      // envoi de la commande FTP pour creer un dossier

            // A 550 reply is taken as "already exists" and counts as success.
            if (StatusCode == 550)
            {
                SendMessage("Status : Directory already exists\n", MsgType.Info);
            }
            else if (StatusCode != 250 && StatusCode != 257)        // Response FTP après l'execution de la fonction
            {
                SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error);
                return false;
            }

            SendMessage("Status : Created directory to" + DirPath + "\n", MsgType.Info);
            return true;

        }

        // Supprimer un dossier
        public bool RemoveDirectory(string DirPath)
        {
            if (!IsLogged)
            {
                SendMessage("Status : Login First Please\n", MsgType.Error);
                return false;
            }

            if (DirPath == null || DirPath.Equals(".") || DirPath.Length == 0)
            {
                SendMessage("Status : A directory name wasn't provided. Please provide one and try your request again.\n", MsgType.Error);
                return false;
            }

            SendCommand("RMD " + DirPath);

            if (StatusCode != 250)
            {
                SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error);
                return false;
            }

            SendMessage("Status : Removed directory " + DirPath + "\n", MsgType.Info);
            return true;
        }

        // Renommer un dossier
        public bool Rename(string oldName, string newName)
        {
            if (!IsLogged)
            {
                SendMessage("Status : Login First Please\n", MsgType.Error);
                return false;
            }

            SendCommand("RNFR " + oldName);     // On envoi la demande de renomage 
            if (StatusCode != 350)              // S'il renvoi une erreur
            {
                SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error); // on le rapporte a l'user
                return false;
            }

            SendCommand("RNTO " + newName);     // On envoi notre nouveau nom 
            if (StatusCode != 250)              // S'il renvoi une erreur
            {
                SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error); // on le rapporte a l'user
                return false;
            }

            SendMessage("Status Renamed file " + oldName + " to " + newName + "\n", MsgType.Info);
            return true;
        }

        // Supprimer un fichier
        public bool DeleteFile(string file)
        {
            if (!IsLogged)
            {
                SendMessage("Status : Login First Please\n", MsgType.Error);
                return false;
            }

            SendCommand("DELE " + file);
            if (StatusCode != 250)
            {
                SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error);
                return false;
            }

            SendMessage("Status Deleted file " + file + "\n", MsgType.Info);
            return true;
        }

        public bool UploadFile(string LocalPath, string RemotePath = "")
        {
            Canceled = false;

            if (!File.Exists(LocalPath))         // Vérif si le fichier existe
            {
                SendMessage("The source file \"" + LocalPath + "\" does not exist.\n", MsgType.Error);
                return false;
            }

            if (!IsLogged)                      // Vérif si l'user est loggé
            {
                SendMessage("Status : Login First Please\n", MsgType.Error);
                return false;
            }

            // *** FTP verification
            SetBinary(Binary);                  // On active le mode ftp 'binary'
            
            // Vérif des sockets 
            Socket sock = null;

            string LocalDir = "";
            string LocalFileName = "";
            string RemoteDir = "";


            // With a RemotePath, the file is stored under its name inside the directory of
            // RemotePath. Backslashes are turned into '/'. The previous directory is restored
            // after a successful transfer.
            if (RemotePath != "")
            {
                LocalFileName = Path.GetFileName(RemotePath);
                RemoteDir = GetWorkingDirectory();
                if (RemoteDir == "")
                    return false;

                // On obtiens le dossier courant
                LocalDir = Path.GetDirectoryName(RemotePath);
                if ((LocalDir == "") || (LocalDir == null))
                { // Si pas de dossier courant on prends le dosser racine Unix
                    LocalDir = Path.AltDirectorySeparatorChar.ToString();
                }
                else // Sinon on remplace les \ Windows par /
                {
                    LocalDir = LocalDir.Replace(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                }

                // on Change le dossier courant pour l'envoi du fichier
                if ((LocalDir == null) || !(ChangeWorkingDirectory(LocalDir)))
                    return false;
            }

            else // Si pas de chemin donné on recupere juste le nom du fichier
                LocalFileName = Path.GetFileName(LocalPath);

            //Ouvrir le canal de données (en mode passif)
            sock = OpenSocketForTransfer();

            // Demander l'envoi du fichier
            SendCommand("STOR " + LocalFileName);
            // Vérification
            if ((StatusCode != 125 && StatusCode != 150))
            {
                SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error);
                if (sock != null)
                    sock.Close();
                return false;
            }
            else
                SendMessage("Status : Uploading File from " + LocalPath + "\n", MsgType.Info);

            // Récupération du fichier source et connexion au dest
            FileStream fsSource = null;
            try
            {
               // Init des varibles
                fsSource = new FileStream(LocalPath, FileMode.Open, FileAccess.Read);
                long FileSize = fsSource.Length;
                long Transferred = 0;
                float Percent = -1;

                Buffer = new byte[TransferBufferSize];
                // Tant qu'il nous reste du bytes dans le fichiers on envoi
                while ((Bytes = fsSource.Read(Buffer, 0, Buffer.Length)) > 0)
                {
                    Transferred += sock.Send(Buffer, Bytes, SocketFlags.None);
                    // The percentage is rounded to a whole number. For example, 1500 of 4096 bytes
                    // gives 36.6, which becomes 37.
                    Percent = (float)Math.Round((float)Transferred / FileSize * 100, 0); // On calcul le pourenqtage de l'envoi du fichier
                    OnRaiseTransfertEvent(Transferred, Percent, false);  // .. on l'envoi a l'event init en haut de la class
                    if (Canceled)           // S'il a était annulé on stop tout
                        break;
                }

                fsSource.Close();       // On ferme la source
                OnRaiseTransfertEvent(Transferred, Percent, true);       // On notifie que l'envoi et fini

                if (sock.Connected)     // On ferme la socket on enfin
                    sock.Close();

                // After a cancel, the server's closing reply is not read here. It is left pending
                // and gets drained by the next SendCommand.
                if (!Canceled)
                {
                    ReadResponse();
                    if ((StatusCode != 226 && StatusCode != 250))
                    {
                        SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error);
                        return false;
                    }
                }

                if (RemoteDir != "")    // On remet le répertoire initiale
                    ChangeWorkingDirectory(RemoteDir);

                return !Canceled;       // Envoi réussi
            
            }
            catch (Exception ex)
            {
                SendMessage(string.Format("ERROR - File = {0} : {1}\n", LocalPath, ex.Message), MsgType.Error);
                if (fsSource != null)
                    fsSource.Close();
                return false;
            }
        }

        // Téléchargement d'un fichier depuis le serveur
        public bool DownloadFile(string FtpPath, string LocalPath, long FileSize = 0)
        {
            Canceled = false;
            

            if (!IsLogged)
            {
                SendMessage("Status : Login First Please\n", MsgType.Error);
                return false;
            }

            // On set le mode de transfert en 'binaire'
            SetBinary(Binary);

            SendMessage("Status : Downloading File From " + FtpPath + " To " + LocalPath + "\n", MsgType.Info);

            FileStream destStream = null;

            bool FileExist = File.Exists(LocalPath);        // On vérif si le fichier existe déja
            // File.Create truncates an existing file before the transfer starts. A failed download
            // therefore leaves an empty or partial file.
            destStream = File.Create(LocalPath);            // On créer le fichier quoi qu'il arrive
            if (!FileExist)
                SendMessage("Status : Creating " + LocalPath + "\n", MsgType.Info);
            else
                SendMessage("Status : OverWriting...To " + LocalPath + "\n", MsgType.Error);


            // Ouverture du canal de données (mode passif) 
            Socket sock = OpenSocketForTransfer();
            if (sock == null)
            {
                destStream.Close();
                return false;
            }

            // Envoi de la commande de lecture
            SendCommand("RETR " + FtpPath);

            //Lecture de la réponse du serveur
            if ((StatusCode != 150 && StatusCode != 125 && StatusCode != 226))
            {
                SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error);
                destStream.Close();
                sock.Close();
                return false;
            }

            // Création d'un timer de TimeOut de 30 secondes sans données reçues
            DateTime TimeOuting = DateTime.Now.AddMinutes(0.5);

            // Lecture des données et écriture dans le fichier
            long Transferred = 0;        // Init des varibles
            float Percent = -1;

            Buffer = new byte[TransferBufferSize];
            while (TimeOuting > DateTime.Now) // On tourne en rond tant que des données arrivent avant le TimeOuting
            {   // Récuperation du résultat
                Bytes = sock.Receive(Buffer, Buffer.Length, SocketFlags.None);   // On lit les données reçues
                destStream.Write(Buffer, 0, Bytes);     // On les écrit dans le fichier
                Transferred += Bytes;   // On Ajoute la taille du buffer a la taille du fichier

                // Calcul du pourcentage
                if (FileSize > 0)
                    Percent = (float)Math.Round((float)Transferred / FileSize * 100);
                OnRaiseTransfertEvent(Transferred, Percent, false); // LeveL de la progression du DL

                // A 0 from Receive means the server closed the data connection, which is the
                // normal end of a download. Writing 0 bytes before breaking changes nothing.
                if (Bytes <= 0 || Canceled)
                    break;
                TimeOuting = DateTime.Now.AddMinutes(0.5);

            }

            // Fermeture de la socket + finalisation
            destStream.Close();
            // The completion event always reports 100, even after a cancel.
            OnRaiseTransfertEvent(Transferred, 100, true); // On signal que le DL est fini

            if (sock.Connected) // On ferme la socket
                sock.Close();

            if (Canceled)       // Si l'user a cancel le DL
                return false;

            if (StatusCode != 226)  // La fin du transfert a pu arriver avec la réponse à RETR
                ReadResponse();     // Lecture de la réponse du serveur
            if ((StatusCode != 226 && StatusCode != 250))
            {
                SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error);
                return false;
            }

            SendMessage("Status : Download Completed Sucessfully\n", MsgType.Info);
            return true;       // Le fichier a bien été téléchargé
        }

        //retrouner la tail du fichier 
        public long FileSize(string FileName)
        {
            if (!IsLogged)
            {
                SendMessage("Status : Login First Please\n", MsgType.Error);
                return -1;
            }

            SendCommand("SIZE " + FileName);
            long FileSize = -1;       // Enregistre la tail du fichier

            // dans cette if on mi dans la var FileSize la taille du fichier
            if (StatusCode == 213)
                long.TryParse(SafeResult(Result).Substring(4), out FileSize);
            else
            {
                SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error);
                FileSize = -1;
            }

            return FileSize;       // On retourne la taille du fichier
        }

        // On envoi une commande brute et on retourne la réponse du serveur
        public string SendRawCommand(string Cmd)
        {
            // The returned text is the last reply line only, without the trailing newline.
            SendCommand(Cmd);       // Envoi de la commande
            return StatusMessage;   // puis on rapporte la réponse de la commande a l'user
        }

        // Suppresion d'un dossier (arbo complète)
        public bool DeleteDirectory(string sPath)
        {
            // Works depth-first: it enters sPath, deletes its files, recurses into subdirectories,
            // and removes sPath last. A directory can only be removed once it is empty, and any
            // failure stops the whole removal. Keys are full paths, so they stay valid after the
            // working directory moves.
            if (!ChangeWorkingDirectory(sPath))       // On se place dans le dossier
                return false;       // Si on trouve pas on skip

            // On commence la suppression
            // Suppresion d'une arborésssence complète
            // On suprime les fichiers et les dossiers en alternance (car pour supprimer un dossier il faut être vide)
            foreach (KeyValuePair<string, DirEntry> File in GetDirList())
            {
                if (!File.Value.isdir)      // si la le fichier n'est pas un dossier 
                {
                    if (!DeleteFile(File.Key))  // On le supprime
                        return false;       // s'il y'a une erreur on skip et ont return false 
                }
                else        // Sinon c'est un dossier
                {
                    if (!DeleteDirectory(File.Key)) // on envoi la même fonction mais avec le non du fichier pour la récurtion
                        return false;
                }
            }

            return RemoveDirectory(sPath);       // On supprime le dossier root
        }

        // On print les message dans la fenétre sever message de l'ui + créer l'historique 
        public void SendMessage(string text, MsgType type)
        {
            if (MsgTextBox == null || MsgTextBox.IsDisposed)
                return; // au cas où on envoi pas de fenétre de text ou elle est fermée on skip

            // MsgColors is indexed by the MsgType value, so every MsgType value must stay below
            // MsgColors.Length (5).
            Color DisplayColor = MsgColors[(int)type]; // On recupere la couleur en fonction du Msg.

            MsgTextBox.SelectionStart = MsgTextBox.TextLength; // on se place a la fin du message
            MsgTextBox.SelectionLength = 0; // Longeur de la ligne a 0 
            MsgTextBox.SelectionColor = DisplayColor; // Et on passe la couleur du message

            //On masque le mot de passe
            if (text.Contains("PASS"))
            {
                // "Command : PASS " plus "\n" is 16 characters, so len is the password length when
                // this is the echo of a PASS command. For example, "Command : PASS abc\n" gives 3
                // stars.
                int len = text.Length - 16;
                text = "Command : PASS ";
                for (int i = 0; i < len; i++)        // On rempli de ***** pour le mot de passe
                    text += "*";
                text += "\n"; // on add dans la nouvelle ligne
            }

            MsgTextBox.AppendText(text); // On print le texte
            MsgTextBox.SelectionColor = MsgTextBox.ForeColor; // On enleve le surlignage de couleur

            // On vire les premières lignes une fois la limite atteinte
            if (MsgTextBox.Text.Length > MsgMaxSize)
            {
                int CutPos = MsgTextBox.Text.IndexOf('\n', MsgSizeGap);         // On calcul la limite
                if (CutPos >= 0) 
                {
                    // On remappe la zonne de texte
                    MsgTextBox.SelectionStart = 0;
                    MsgTextBox.SelectionLength = CutPos + 1;
                    MsgTextBox.SelectedText = "";
                }
            }

            if (AutoScroll)
            {
                MsgTextBox.SelectionStart = MsgTextBox.Text.Length;     // On place la zonne de texte en défilement auto
                MsgTextBox.ScrollToCaret();
            }
        }

        // On obtien le diférentiel d'heure entre le server FTP et la machine locale
        public static TimeSpan GetTimeDiff(FTP ftp, string DistPath = "/")
        {
            // Measures the clock offset by uploading an empty temp file, reading its listed date
            // and deleting it again. The server needs write access to DistPath.
            string LocalFile = Path.GetTempFileName();      // ce fichier va servir a CHECK l'heure du fichier en fonction de son time spand
            // Built in the same form as the GetDirList keys, so the lookup below can find the
            // uploaded file.
            string RemoteFile = DistPath.TrimEnd(Path.AltDirectorySeparatorChar) + Path.AltDirectorySeparatorChar + Path.GetFileName(LocalFile); // Adresse du fichier sur le serveur, écrite comme les clés de GetDirList

            // Créer 
            File.Create(LocalFile).Close();

            // On enregistre le temps clientside
            DateTime HereTime = DateTime.Now;

            // Upload du fichier x sur le serveur
            ftp.UploadFile(LocalFile, RemoteFile);

            // On obtiens le temsp serveur 
            Dictionary<string, DirEntry> _FilesList = ftp.GetDirList(DistPath, false);

            // On delete 
            ftp.DeleteFile(RemoteFile);
            File.Delete(LocalFile);

            // On compare les time pour obtenir le diff
            DateTime RemoteTime;

            // If the file is missing from the listing, HereTime is used in place of the remote
            // date.
            try { RemoteTime = _FilesList[RemoteFile].date; }
            catch { RemoteTime = HereTime; }
            TimeSpan TimeOffset = HereTime.ToUniversalTime() - RemoteTime;
            // Only the hour and minute parts are kept, so days and seconds are dropped. For
            // example, 1.02:30:40 becomes 02:30:00. The listing has minute resolution at best.
            TimeOffset = new TimeSpan(TimeOffset.Hours, TimeOffset.Minutes, 0);
            return TimeOffset;

        }

        // On envoi notre demande au serverFTP en l'encodant
        private bool SendCommand(string msg)
        {
            bool result;
            int tmp_ss;

            // Any exception from sending or reading is reported and turned into false. After a
            // failure, StatusCode and Result keep whatever they held before.
            try     // La socket peut être fermée ou absente (déconnexion, connexion échouée)
            {
                // On vide ce qu'il reste en attente sur la socket
                if ((tmp_ss = sockCmd.Available) > 0)       // S'il y a des données en attente
                {
                    while (tmp_ss > 0)      // tan que c'est pas vide
                    {
                        byte[] Tmpbuffer = new byte[tmp_ss];
                        sockCmd.Receive(Tmpbuffer);         // on lit les données en attente
                        tmp_ss = sockCmd.Available;         // et on recalcul après la lecture
                    }
                }

                SendMessage("Command : " + msg + "\n", MsgType.Command); // On signale la commande envoyé

                byte[] Cmdbuffer = Encode.GetBytes(msg + "\r\n");   // On envoi le messge le recodant en bytes
                sockCmd.Send(Cmdbuffer, Cmdbuffer.Length, SocketFlags.None);    // On envoi la commande
                result = ReadResponse();    // On rapporte le résultat 
            }
            catch (Exception ex)
            {
                SendMessage(msg + " => " + ex.Message + "\n", MsgType.Error);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Resets StatusCode to 0 before reading. Callers compare StatusCode right after each
        /// command, so a missing, short or non-numeric reply leaves 0, and every expected-code
        /// check fails.
        /// </summary>
        private bool ReadResponse()
        {
            // Init Varibles
            StatusMessage = "";
            StatusCode = 0;

            Result = SplitResponse(); // On récupére le résultat 

            if (Result == "")         // Si pas de résultat
                SendMessage("Pas de réponse"+ "\n", MsgType.Error);  
            else if (Result.Length < 3)          // Si le résultat est trop court (et qu'on veux extraire notre code de 3 char)
                SendMessage("Réponse incomplète : " + Result + "\n", MsgType.Error);
            else // Sinon on extrait le code de statut
                int.TryParse(Result.Substring(0, 3), out StatusCode);
            
            return (StatusCode != 0);   // On return vrai si un code de statut a été reçu
        }

        /// <summary>
        /// Reads one complete reply from the command socket. The receive loop keeps reading only
        /// while a chunk fills the whole shared Buffer, so a chunk shorter than Buffer.Length
        /// counts as the end of the data. Resizing Buffer elsewhere changes where this loop stops.
        /// </summary>
        private string SplitResponse()
        {
            try
            {
                do
                {
                    // Put res in Buffer
                    Bytes = sockCmd.Receive(Buffer, Buffer.Length, SocketFlags.None);
                    StatusMessage += Encode.GetString(Buffer, 0, Bytes);
                }
                while (Bytes >= Buffer.Length);

                // Each reply line ends with "\n", so the last element after the split is empty and
                // the status line is the second-to-last one. For example, "220-Hello\n220 Ready\n"
                // splits into three parts, and "220 Ready" is kept.
                string[] msg_tmp = StatusMessage.Split('\n');

                if (StatusMessage.Length > 2)
                    StatusMessage = msg_tmp[msg_tmp.Length - 2];
                else
                    StatusMessage = msg_tmp[0];

                // A fourth character other than a space (as in "230-Welcome") marks an unfinished
                // multi-line reply. The kept line stays in StatusMessage, the next read is
                // appended after it, and the split runs again until a line like "230 ..." arrives.
                if (StatusMessage.Length > 2 && !StatusMessage.Substring(3, 1).Equals(" "))
                    return SplitResponse();

                for (int i = 0; i < msg_tmp.Length - 1; i++)
                    SendMessage("Response : " + msg_tmp[i] + "\n", MsgType.Response);

                return StatusMessage;

            }
            catch (Exception ex)
            {
                // On any receive error the command socket is closed. IsLogged then reports false,
                // and every later command fails until Connect is called again.
                SendMessage("Status : ERROR. " + ex.Message + "\n", MsgType.Error);
                sockCmd.Close();
                return "";
            }
        }

        private void LogOut()
        {
            if (sockCmd != null)
            {
                // Sockets are shut down and closed, then set to null so IsLogged reads false.
                sockCmd.Shutdown(SocketShutdown.Both);
                sockCmd.Close();
                sockCmd = null;
            }
            Logged = false;
        }

        /// <summary>
        /// Opens the passive data channel. Call it before the command that uses it (LIST, MLSD,
        /// STOR, RETR), because the server must be listening before that command is sent.
        /// </summary>
        private Socket OpenSocketForTransfer()
        {
            SendCommand("PASV");
            if (StatusCode != 227)
            {
                SendMessage("Status : " + SafeResult(Result) + "\n", MsgType.Error);
                return null;
            }

            Socket sock = null;
            //Extraire l'IP et Port
            int deb = Result.IndexOf('(');
            int fin = Result.IndexOf(')');
            string Values = Result.Substring(deb + 1, (fin - deb) - 1);

            int[] resu = new int[6];
            int coma = 0;
            string tmpNb = "";

            // Digits build up in tmpNb, and each comma stores the number built so far. The last
            // number has no comma after it, so it is stored after the loop. Any other character
            // ends the parse with null.
            for (int i = 0; i < Values.Length && coma <= 6; i++)
            {
                char letter = char.Parse(Values.Substring(i, 1));

                if (char.IsDigit(letter))
                    tmpNb += letter.ToString();
                else
                {
                    if (letter != ',')
                    {
                        SendMessage("Status : Wrong PASV result->" + Result, MsgType.Error);
                        return null;
                    }

                    if (letter == ',' || ((i + 1) == Values.Length))
                    {
                        try
                        {
                            resu[coma++] = int.Parse(tmpNb);
                            tmpNb = "";
                        }
                        catch (Exception)
                        {
                            SendMessage("Status : Wrong PASV result (not supported?): " + Result + "\n", MsgType.Error);
                            return null;
                        }
                    }
                }
            }

            resu[coma] = int.Parse(tmpNb);
            // The port is p1*256+p2. For example, "(10,0,0,5,195,80)" gives 195*256+80 = 49920.
            int port = (resu[4] << 8) + resu[5];

            try
            {
                // Le canal de données se connecte au même serveur que le canal de commande
                IPAddress ip = ((IPEndPoint)sockCmd.RemoteEndPoint).Address;
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                sock.Connect(ip, port);
            }
            catch (Exception ex)
            {
                if (sock != null)
                    sock.Close();
                SendMessage("Status : Can't connect to remote server ->" + ex.Message + " \n", MsgType.Error);
                return null;
            }

            return sock;
        }

        private string SafeResult(string Result)
        {
            if (Result == "")
                return "Pas de réponse";
            return Result;
        }
    }
}
