using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// The connection-string editor opened on copies of the sample config files. The forms it shows
    /// modally (message boxes, dialogs) are answered, in order, by the queued answers; each answer
    /// gets the form and sees the text of a message box.
    /// </summary>
    public sealed class Desktop : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "editor-test-" + Guid.NewGuid().ToString("N"));
        public readonly string ServerFile, SyncFile;
        public ConnectionStringEditorForm Form;
        public readonly Queue<Action<Form, string>> Answers = new Queue<Action<Form, string>>();
        public readonly List<string> Messages = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public Desktop()
        {
            Directory.CreateDirectory(Folder);
            string samples = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "editor", "samples");
            ServerFile = Path.Combine(Folder, "Services.exe.config");
            SyncFile = Path.Combine(Folder, "Settings.config");
            File.Copy(Path.Combine(samples, "Services.exe.config"), ServerFile);
            File.Copy(Path.Combine(samples, "Settings.config"), SyncFile);
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open != Form && open.Modal).ToList())
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    string message = text == null ? null : (string)text.GetValue(open);
                    if (message != null) Messages.Add(message);
                    if (Answers.Count == 0)
                        throw new InvalidOperationException("Unexpected dialog: " + (message ?? open.Text));
                    Answers.Dequeue()(open, message);
                }
            };
            timer.Start();
            Open();
        }

        /// <summary>Opens the editor on the files, as the program does.</summary>
        public void Open()
        {
            MethodInfo readXml = typeof(Program).GetMethod("ReadXml", BindingFlags.NonPublic | BindingFlags.Static);
            Form = new ConnectionStringEditorForm(ServerFile, SyncFile, (string)readXml.Invoke(null, new object[] { ServerFile }), (string)readXml.Invoke(null, new object[] { SyncFile }));
            Form.Show();
        }

        /// <summary>Answers the next modal form by closing it with the result.</summary>
        public void Answer(DialogResult result)
        {
            Answers.Enqueue((form, message) => form.DialogResult = result);
        }

        /// <summary>
        /// Answers the next modal form, the editor's file dialog of that field, with OK. (Mono's
        /// file dialog turns a close into Cancel unless its closing handler is off.)
        /// </summary>
        public void AcceptFileDialog(string field, string fileName)
        {
            var dialog = Field<FileDialog>(field);
            dialog.FileName = fileName;
            Answers.Enqueue((form, message) =>
            {
                typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, true);
                form.DialogResult = DialogResult.OK;
            });
        }

        /// <summary>Answers the next modal form by filling its fields (by control name) and pressing OK.</summary>
        public void Fill(params string[] nameValuePairs)
        {
            Answers.Enqueue((form, message) =>
            {
                for (int i = 0; i < nameValuePairs.Length; i += 2)
                    form.Controls.Find(nameValuePairs[i], true)[0].Text = nameValuePairs[i + 1];
                form.DialogResult = DialogResult.OK;
            });
        }

        /// <summary>Runs one of the form's event handlers, as its button or menu item would.</summary>
        public void Click(string handler)
        {
            typeof(ConnectionStringEditorForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { Form, EventArgs.Empty });
        }

        public T Field<T>(string name)
        {
            return (T)typeof(ConnectionStringEditorForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public Dictionary<string, string> Rows(string grid)
        {
            return Field<DataGridView>(grid).Rows.Cast<DataGridViewRow>().ToDictionary(row => row.Cells[0].Value.ToString(), row => row.Cells[1].Value.ToString());
        }

        public void Select(string grid, string name)
        {
            var view = Field<DataGridView>(grid);
            view.ClearSelection();
            view.Rows.Cast<DataGridViewRow>().First(row => row.Cells[0].Value.ToString() == name).Selected = true;
        }

        public void Dispose()
        {
            Form.Dispose();
            timer.Dispose();
        }
    }
}
