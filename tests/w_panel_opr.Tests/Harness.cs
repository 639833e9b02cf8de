/*
 * Drives the program's Windows Forms through reflection for tests. App copies the database into a
 * fresh temporary folder, makes that folder the working directory and builds the login form with a
 * connection string to the copy. A Windows Forms timer, started in the constructor, answers
 * message boxes only while messages are pumped, so LogIn, Click and Pump all run the message loop.
 * Get, Set and Call reach private fields and handlers by name, and Rows and Execute query the same
 * copied database. Dispose stops the timer, tries to close the open forms and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using w_panel_opr;

namespace w_panel_opr.Tests
{
    /// <summary>
    /// Starts the program as a user does: a fresh copy of the shipped database in a folder of the
    /// test's own, Form1 with a user name and password, its login button, the main window it opens.
    /// Message boxes are answered as they appear (see Confirm) and their texts kept in Messages.
    /// </summary>
    public sealed class App : IDisposable
    {
        /// <summary>
        /// Named from a new GUID, so each App gets its own folder and database file.
        /// </summary>
        public readonly string Folder;
        public readonly string ConnectionString;
        public readonly Form1 Login;
        public Form2 Main;
        public readonly List<string> Messages = new List<string>();
        /// <summary>How message boxes are answered: OK or Yes while true, Cancel or No while false.</summary>
        public bool Confirm = true;
        /// <summary>
        /// Its ticks run on the UI thread only while messages are pumped; a modal message box runs
        /// its own loop, so the tick still fires while the box waits.
        /// </summary>
        readonly Timer closer = new Timer { Interval = 50 };
        /// <summary>
        /// Kept so Dispose can restore the process-wide working directory that the constructor
        /// changes.
        /// </summary>
        readonly string oldDirectory = Environment.CurrentDirectory;

        public App()
        {
            Folder = Path.Combine(Path.GetTempPath(), "w_panel_opr_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "demoinc1.sdf"), Path.Combine(Folder, "demoinc1.sdf"));
            // Relative paths the program opens now resolve inside the test folder, so it reads and
            // writes files beside the copied database.
            Environment.CurrentDirectory = Folder;
            ConnectionString = "DataSource=\"" + Folder + "\\demoinc1.sdf\";Password=\"YOUR_DB_PASSWORD\"";
            Login = new Form1();
            Login.baglantı = ConnectionString;
            closer.Tick += (s, e) => CloseMessageBoxes();
            closer.Start();
        }

        /// <summary>Types the name and password into Form1 and presses its login button.</summary>
        public Form2 LogIn(string user = "admin", string password = "admin")
        {
            Login.Show();
            Pump();
            Get<TextBox>(Login, "textBox1").Text = user;
            Get<TextBox>(Login, "textBox2").Text = password;
            Get<Button>(Login, "button1").PerformClick();
            Pump();
            // Null when no Form2 is open after the click, which is how a failed login reaches the
            // caller.
            Main = Application.OpenForms.OfType<Form2>().FirstOrDefault();
            return Main;
        }

        /// <summary>Runs the window messages for a while, so timers and layout run.</summary>
        public static void Pump(int milliseconds = 100)
        {
            // The do-while runs DoEvents at least once, even for zero milliseconds, and the 5 ms
            // sleep keeps the loop from spinning.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        void CloseMessageBoxes()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Every open box found on a tick is matched by its type name and answered.
                if (f.GetType().FullName.Contains("MessageBox"))
                {
                    // The recorded text joins each control's non-empty text with every non-empty
                    // private string field, so tests can find a known message with Contains.
                    Messages.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text).Where(t => t != "").Concat(MessageText(f))));
                    var buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    bool yesNo = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel;
                    // Setting DialogResult ends the modal box and becomes what MessageBox.Show
                    // returns; with Confirm false, a Yes/No box gets No and any other box gets
                    // Cancel.
                    f.DialogResult = Confirm ? (yesNo ? DialogResult.Yes : DialogResult.OK) : (yesNo ? DialogResult.No : DialogResult.Cancel);
                }
            }
        }

        static IEnumerable<string> MessageText(Form f)
        {
            foreach (FieldInfo field in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (field.FieldType == typeof(string) && field.GetValue(f) is string text && text != "")
                    yield return text;
        }

        public static T Get<T>(object owner, string name)
        {
            // Walks up the base types because a private field declared in a base class is not
            // returned when it is looked up on the derived type.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Set(object owner, string name, object value)
        {
            // Unlike Get, this looks only on the object's own type, so a field declared in a base
            // class is not found here.
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(owner, value);
        }

        /// <summary>Calls a method of the form (a handler or a helper) by its name.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            // Takes the first method whose name and parameter count match; argument types are not
            // compared, and First throws when nothing matches.
            MethodInfo method = owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                return method.Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception with its stack, so tests see the real
                // exception type and not the reflection wrapper.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Calls an EventArgs handler, as a click on its control does.</summary>
        public static void Click(object owner, string handler)
        {
            // The form itself is passed as sender. The 50 ms pump afterwards lets timers and
            // messages that the handler starts get to run.
            Call(owner, handler, owner, EventArgs.Empty);
            Pump(50);
        }

        /// <summary>Runs a query on the test's database and returns its rows.</summary>
        public List<object[]> Rows(string sql, params object[] values)
        {
            var rows = new List<object[]>();
            using (var connection = new SqlCeConnection(ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCeCommand(sql, connection))
                {
                    // Values bind by position to @p0, @p1 and so on, the names the test SQL uses.
                    for (int i = 0; i < values.Length; i++)
                        command.Parameters.AddWithValue("@p" + i, values[i]);
                    SqlCeDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        var row = new List<object>();
                        // The column count is found by reading index after index until the
                        // reader's indexer throws, so each row carries all of its columns.
                        for (int c = 0; ; c++)
                        {
                            try { row.Add(reader[c]); }
                            catch (Exception) { break; }
                        }
                        rows.Add(row.ToArray());
                    }
                    reader.Close();
                }
            }
            return rows;
        }

        /// <summary>Runs a statement on the test's database.</summary>
        public void Execute(string sql, params object[] values)
        {
            using (var connection = new SqlCeConnection(ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCeCommand(sql, connection))
                {
                    for (int i = 0; i < values.Length; i++)
                        command.Parameters.AddWithValue("@p" + i, values[i]);
                    command.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
            // Stopped first so no message box is answered while the forms close.
            closer.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Each close is tried on its own, so one failing form does not stop the rest from
                // closing.
                try { f.Close(); } catch (Exception) { }
            }
            Pump(50);
            // Restored before the delete because a folder cannot be removed while it is the
            // working directory; a failed delete is ignored.
            Environment.CurrentDirectory = oldDirectory;
            try { Directory.Delete(Folder, true); } catch (Exception) { }
        }
    }
}
