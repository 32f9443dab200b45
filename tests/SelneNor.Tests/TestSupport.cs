/*
 * Shared helpers for the window tests. MessageBoxAnswerer closes message boxes on a timer and
 * records their text, and Get reads private fields by reflection. The string builders produce the
 * XML store that Open writes to a .pst path before loading it through Program.OpenMailbox. Files
 * and OutputFile locate the single folder an export creates under a destination. The assembly
 * attribute runs the tests one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Aspose.Email.Storage.Pst;
using JalvoVik;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelneNor.Tests
{
    // Answers each message box with its first button (OK, or Yes) and keeps its text.
    internal sealed class MessageBoxAnswerer : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks through the message loop, which keeps pumping while a modal
        /// message box is shown, so a tick can close it.
        /// </summary>
        private readonly System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer { Interval = 50 };

        public MessageBoxAnswerer()
        {
            // Installs a Windows Forms synchronization context on the test thread before any form
            // is created.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            m_timer.Tick += (sender, e) =>
            {
                // A copy of OpenForms is iterated because clicking a button closes a form and
                // changes the collection.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Boxes are matched by form type name and only while visible, so a box that
                    // has already closed is not answered twice.
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                    {
                        Messages.Add(TestSupport.Get<string>(form, "msgbox_text"));
                        // The text is read before the click, since the first button (OK or Yes)
                        // closes the form.
                        TestSupport.Get<Button[]>(form, "buttons")[0].PerformClick();
                    }
                }
            };
            m_timer.Start();
        }

        public List<string> Messages { get; } = new List<string>();

        public void Dispose()
        {
            // Once the timer is disposed, later message boxes are no longer answered.
            m_timer.Dispose();
        }
    }

    internal static class TestSupport
    {
        /// <summary>
        /// Walks from the runtime type up through its base types, because GetField with NonPublic
        /// does not return private fields declared on a base class. The first match wins and its
        /// value is cast to T, so a wrong T throws InvalidCastException.
        /// </summary>
        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            // Reached only when no class in the chain declares the field.
            throw new MissingFieldException(name);
        }

        public static string NewFolder()
        {
            // A new GUID folder under the temp directory gives each call its own empty folder.
            string path = Path.Combine(Path.GetTempPath(), "selnenor-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        public static string Message(string messageClass, string date, string children = "", string attributes = "")
        {
            // The attributes string is inserted raw after the delivery time, and children becomes
            // the inner XML, such as recipients or attachments; no value is escaped.
            return $"<message PR_MESSAGE_CLASS=\"{messageClass}\" PR_MESSAGE_DELIVERY_TIME=\"{date}\" {attributes}>{children}</message>";
        }

        public static string Attachment(string name, int size)
        {
            // The content is the base64 of Bytes(name, size), so a test can recompute the expected
            // bytes from the same name and size.
            return $"<attachment name=\"{name}\">{Convert.ToBase64String(Bytes(name, size))}</attachment>";
        }

        public static byte[] Bytes(string name, int size)
        {
            // Byte i is i plus the name length, wrapped modulo 256 by the cast; for the name
            // "a.txt" and size 3 this gives 5, 6, 7.
            return Enumerable.Range(0, size).Select(i => (byte)(i + name.Length)).ToArray();
        }

        public static string Recipient(string type, string address, string name = "")
        {
            return $"<recipient type=\"{type}\" address=\"{address}\" name=\"{name}\"/>";
        }

        // Writes the mailbox XML to a file and loads it as the program does (Program.OpenMailbox).
        public static MainForm Open(string storeXml, out PersonalStorage storage, out Dictionary<string, FolderNodeInfo> folderMap, out string path)
        {
            path = Path.Combine(NewFolder(), "mailbox.pst");
            File.WriteAllText(path, "<store>" + storeXml + "</store>");
            MainForm mainForm = Program.OpenMailbox(path);
            // If OpenMailbox returned null, Get throws a NullReferenceException at
            // target.GetType().
            storage = Get<PersonalStorage>(mainForm, "m_loadedOst");
            folderMap = Get<Dictionary<string, FolderNodeInfo>>(mainForm, "m_folderMap");
            return mainForm;
        }

        // The files under the one time-stamped output folder in destination, by their paths below it.
        public static string[] Files(string destination)
        {
            // Single throws unless the destination holds exactly one subfolder.
            string outputFolder = Directory.GetDirectories(destination).Single();
            // Paths are made relative, use forward slashes and are sorted ordinally, so the result
            // can be compared to a fixed array whatever the culture.
            return Directory.GetFiles(outputFolder, "*", SearchOption.AllDirectories)
                .Select(file => file.Substring(outputFolder.Length + 1).Replace('\\', '/'))
                .OrderBy(file => file, StringComparer.Ordinal)
                .ToArray();
        }

        public static string OutputFile(string destination, string relativePath)
        {
            return Path.Combine(Directory.GetDirectories(destination).Single(), relativePath);
        }
    }
}
