// Replaces the commercial FTP client library (namespaces Limilabs.FTP and Limilabs.FTP.Client)
// that PubAssist FTP calls, with only the members its code uses. The FTP work is handed on to
// FluentFTP. Remote paths may use backslashes, as the Windows servers accept them.
using System;
using System.IO;
using System.Linq;
using System.Net.Security;
using FluentFTP;
using FluentFTP.Exceptions;

namespace Limilabs.FTP
{
    /// <summary>When enabled, the client writes its FTP conversation to the console.</summary>
    public static class Log
    {
        public static bool Enabled { get; set; }
    }
}

namespace Limilabs.FTP.Client
{
    public class FtpItem
    {
        public string Name { get; internal set; }
        public bool IsFolder { get; internal set; }
        public bool IsFile { get; internal set; }
    }

    public class LocalSearchOptions
    {
        public LocalSearchOptions(string pattern, bool recursive)
        {
            Pattern = pattern;
            Recursive = recursive;
        }

        public string Pattern { get; private set; }
        public bool Recursive { get; private set; }
    }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(double percentage)
        {
            Percentage = percentage;
        }

        /// <summary>0 to 100 while a file is transferred.</summary>
        public double Percentage { get; private set; }
    }

    public class ServerCertificateValidateEventArgs : EventArgs
    {
        public ServerCertificateValidateEventArgs(SslPolicyErrors sslPolicyErrors)
        {
            SslPolicyErrors = sslPolicyErrors;
            IsValid = sslPolicyErrors == SslPolicyErrors.None;
        }

        public SslPolicyErrors SslPolicyErrors { get; private set; }

        /// <summary>Starts true only for a certificate without errors; the connection is refused while it is false.</summary>
        public bool IsValid { get; set; }
    }

    public delegate void ServerCertificateValidateEventHandler(object sender, ServerCertificateValidateEventArgs e);

    /// <summary>
    /// An FTP or FTPS client. Connect and ConnectSSL choose the server; the session opens at
    /// Login, where the TLS certificate is checked (ServerCertificateValidate) before logging in.
    /// </summary>
    public class Ftp : IDisposable
    {
        string host;
        int port;
        FtpEncryptionMode encryption;
        FtpClient client;

        public event EventHandler<ProgressEventArgs> Progress;
        public event ServerCertificateValidateEventHandler ServerCertificateValidate;

        /// <summary>Implicit FTPS: TLS from the first byte.</summary>
        public void ConnectSSL(string host)
        {
            ConnectSSL(host, 990);
        }

        public void ConnectSSL(string host, int port)
        {
            Choose(host, port, FtpEncryptionMode.Implicit);
        }

        /// <summary>Plain FTP.</summary>
        public void Connect(string host)
        {
            Connect(host, 21);
        }

        public void Connect(string host, int port)
        {
            Choose(host, port, FtpEncryptionMode.None);
        }

        void Choose(string host, int port, FtpEncryptionMode encryption)
        {
            this.host = host;
            this.port = port;
            this.encryption = encryption;
        }

        public void Login(string user, string password)
        {
            client = new FtpClient(host, user, password, port);
            client.Config.EncryptionMode = encryption;
            client.Config.DataConnectionEncryption = encryption != FtpEncryptionMode.None;
            client.Config.DataConnectionType = FtpDataConnectionType.AutoPassive;
            client.Config.LogToConsole = Limilabs.FTP.Log.Enabled;
            client.ValidateCertificate += (control, e) =>
            {
                var args = new ServerCertificateValidateEventArgs(e.PolicyErrors);
                ServerCertificateValidate?.Invoke(this, args);
                e.Accept = args.IsValid;
            };
            client.Connect();
        }

        public void Close()
        {
            client?.Disconnect();
        }

        public void Dispose()
        {
            client?.Dispose();
        }

        /// <summary>Creates the folder and any missing parents; an existing folder is kept.</summary>
        public void CreateFolder(string path)
        {
            client.CreateDirectory(path, true);
        }

        /// <summary>Uploads the local folder's files that match the pattern (and its subfolders' when recursive) into the remote folder.</summary>
        public void UploadFiles(string remoteFolder, string localFolder, LocalSearchOptions options)
        {
            string root = Path.GetFullPath(localFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var search = options.Recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            foreach (string file in Directory.GetFiles(root, options.Pattern, search))
            {
                string relative = file.Substring(root.Length).Replace(Path.DirectorySeparatorChar, '/');
                Check(client.UploadFile(file, remoteFolder + "/" + relative, FtpRemoteExists.Overwrite, true, FtpVerify.None, OnProgress), file);
            }
        }

        public void Upload(string remotePath, string localPath)
        {
            Check(client.UploadFile(localPath, remotePath, FtpRemoteExists.Overwrite, false, FtpVerify.None, OnProgress), localPath);
        }

        public void Download(string remotePath, string localPath)
        {
            Check(client.DownloadFile(localPath, remotePath, FtpLocalExists.Overwrite, FtpVerify.None, OnProgress), remotePath);
        }

        /// <summary>Downloads the whole remote folder, subfolders included, into the local folder.</summary>
        public void DownloadFiles(string remoteFolder, string localFolder)
        {
            string remote = remoteFolder.Replace('\\', '/');
            if (!remote.StartsWith("/"))
                remote = client.GetWorkingDirectory().TrimEnd('/') + "/" + remote;
            client.DownloadDirectory(localFolder, remote, FtpFolderSyncMode.Update, FtpLocalExists.Overwrite, FtpVerify.None, null, OnProgress);
        }

        public FtpItem[] GetList()
        {
            return GetList(client.GetWorkingDirectory());
        }

        /// <summary>The files and folders directly inside the folder.</summary>
        public FtpItem[] GetList(string folder)
        {
            return client.GetListing(folder).Select(item => new FtpItem
            {
                Name = item.Name,
                IsFolder = item.Type == FtpObjectType.Directory,
                IsFile = item.Type == FtpObjectType.File
            }).ToArray();
        }

        public bool FileExists(string path)
        {
            return client.FileExists(path);
        }

        public bool FolderExists(string path)
        {
            return client.DirectoryExists(path);
        }

        public void DeleteFile(string path)
        {
            client.DeleteFile(path);
        }

        public void DeleteFolderRecursively(string path)
        {
            client.DeleteDirectory(path);
        }

        public void ChangeFolder(string path)
        {
            client.SetWorkingDirectory(path);
        }

        public string GetCurrentFolder()
        {
            return client.GetWorkingDirectory();
        }

        void OnProgress(FtpProgress progress)
        {
            Progress?.Invoke(this, new ProgressEventArgs(progress.Progress));
        }

        static void Check(FtpStatus status, string path)
        {
            if (status == FtpStatus.Failed)
                throw new FtpException("The transfer of " + path + " failed.");
        }
    }
}
