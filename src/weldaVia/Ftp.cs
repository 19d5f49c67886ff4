using System.IO;
using System.Net;

namespace weldaVia
{
    /// <summary>
    /// Uploads files to an FTP server as the given user (FtpWebRequest).
    /// </summary>
    public class Ftp
    {
        private string host;
        private string user;
        private string password;

        public Ftp(string host, string user, string password)
        {
            this.host = host;
            this.user = user;
            this.password = password;
        }

        /// <summary>
        /// Sends localFile to the server under the name remoteFile, replacing a file of that name.
        /// </summary>
        public void upload(string remoteFile, string localFile)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + host + "/" + remoteFile);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(user, password);
            byte[] data = File.ReadAllBytes(localFile);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            request.GetResponse().Close();
        }
    }
}
