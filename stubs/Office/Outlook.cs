// Stands in for Microsoft.Office.Interop.Outlook: mail folders are folders on disk, under
// "Outlook" in the user's local application data. A mail item keeps its recipients, subject, body
// and attachments, and Save files it in the Drafts folder as text. The names follow the calls
// HotelMaster makes.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
	public enum OlDefaultFolders { olFolderInbox }
	public enum OlItemType { olMailItem }
	public enum OlAttachmentType { olByValue }

	public class Application
	{
		public _NameSpace GetNamespace(string Type)
		{
			return new _NameSpace();
		}

		public object CreateItem(OlItemType ItemType)
		{
			return new _MailItem();
		}
	}

	public class ApplicationClass : Application
	{
	}

	public class _NameSpace
	{
		public void Logon(object Profile, object Password, object ShowDialog, object NewSession)
		{
		}

		public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
		{
			return new MAPIFolder(FolderType.ToString().Substring("olFolder".Length));
		}
	}

	public class MAPIFolder
	{
		internal MAPIFolder(string name)
		{
			Path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Outlook", name);
		}

		internal string Path { get; }
	}

	public class _MailItem
	{
		public string To { get; set; }
		public string BCC { get; set; }
		public string Subject { get; set; }
		public string Body { get; set; }
		public MAPIFolder SaveSentMessageFolder { get; set; }
		public Attachments Attachments { get; } = new Attachments();

		// Writes the item as a new file in the Drafts folder.
		public void Save()
		{
			string folder = new MAPIFolder("Drafts").Path;
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, Guid.NewGuid().ToString("N") + ".txt"),
				"To: " + To + "\nBCC: " + BCC + "\nSubject: " + Subject + "\nAttachments: " + string.Join("; ", Attachments) + "\n\n" + Body);
		}
	}

	// An attachment is kept as the name of its file.
	public class Attachments : List<string>
	{
		public void Add(object Source, object Type, object Position, object DisplayName)
		{
			if(!File.Exists((string)Source))
				throw new FileNotFoundException((string)Source);
			Add((string)Source);
		}
	}
}
