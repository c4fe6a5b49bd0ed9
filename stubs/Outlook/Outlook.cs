// Stand-in for Outlook's interop assembly (Microsoft.Office.Interop.Outlook), with only what
// PubAssist FTP calls. Outlook is a host program that this machine lacks: Display() writes the
// message to a file in the temp folder and prints that file's path.
using System;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlBodyFormat
    {
        olFormatHTML = 2
    }

    public class Application
    {
        public _MailItem CreateItemFromTemplate(string templatePath)
        {
            return new _MailItem { Template = templatePath };
        }
    }

    public class _MailItem
    {
        internal string Template;

        public OlBodyFormat BodyFormat { get; set; }
        public string To { get; set; }
        public string Subject { get; set; }
        public string HTMLBody { get; set; }

        public void Display()
        {
            string path = Path.Combine(Path.GetTempPath(), "Outlook_" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(path, "Template: " + Template + Environment.NewLine + "To: " + To + Environment.NewLine
                + "Subject: " + Subject + Environment.NewLine + "Format: " + BodyFormat + Environment.NewLine + Environment.NewLine + HTMLBody);
            Console.WriteLine(path);
        }
    }
}
