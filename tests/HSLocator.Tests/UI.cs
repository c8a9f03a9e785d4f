using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HSLocator.MainCenter;
using SolvoRio.Library.DBComponents;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HSLocator.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would. While it lives, a timer answers each message
    /// box with Answer and keeps its "caption: text" in Messages; When works on a form once it shows.
    /// </summary>
    internal class UI : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        private readonly List<Timer> timers = new List<Timer>();
        private static DBMethods TestDB;

        public UI()
        {
            DateTime dtmStart = DateTime.Now;
            Every(delegate
            {
                // A test that waits for a form that never comes fails instead of hanging.
                if (DateTime.Now - dtmStart > TimeSpan.FromSeconds(30))
                {
                    Messages.Add("Timed out");
                    Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
                    dtmStart = DateTime.Now;
                }
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Messages.Add(box.Text + ": " + Field<string>(box, "msgbox_text"));
                    box.DialogResult = Answer;
                }
                return false;
            });
        }

        /// <summary>
        /// Runs pStep once on the first visible T, such as a modal dialog that a handler opens.
        /// </summary>
        public void When<T>(Action<T> pStep) where T : Form
        {
            Every(delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null) pStep(form);
                return form != null;
            });
        }

        private void Every(Func<bool> pTick)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate { if (pTick()) timer.Stop(); };
            timers.Add(timer);
            timer.Start();
        }

        public void Dispose()
        {
            timers.ForEach(t => t.Dispose());
        }

        public static HSLocator_MainCenter MainWindow()
        {
            HSLocator_MainCenter main = new HSLocator_MainCenter();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static T Field<T>(object pObject, string pName)
        {
            for (Type t = pObject.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(pObject);
            }
            throw new MissingFieldException(pName);
        }

        /// <summary>
        /// Calls a method that the type doesn't make public, such as a ribbon item's handler.
        /// </summary>
        public static void Call(object pObject, string pMethod, params object[] pArgs)
        {
            try
            {
                pObject.GetType().GetMethod(pMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pObject, pArgs);
            }
            catch (TargetInvocationException err)
            {
                throw err.InnerException;
            }
        }

        public static void Click(object pForm, string pButton)
        {
            Field<Button>(pForm, pButton).PerformClick();
        }

        public static Form Child(Form pMain, string pCaption)
        {
            return pMain.MdiChildren.FirstOrDefault(f => f.Text == pCaption);
        }

        public static DataTable Grid(Form pForm, string pGrid)
        {
            return (DataTable)Field<DataGridView>(pForm, pGrid).DataSource;
        }

        public static void Select(Form pForm, string pGrid, int pRow)
        {
            DataGridView grid = Field<DataGridView>(pForm, pGrid);
            grid.CurrentCell = grid.Rows[pRow].Cells[0];
        }

        public static void Sql(string pSQL, params object[] pValues)
        {
            Assert.True(DB().DBExecuteNonQuery(pSQL, pValues));
        }

        public static DataTable Query(string pSQL, params object[] pValues)
        {
            DataSet ds = new DataSet();
            Assert.True(DB().GetTableRecords("Result", pSQL, ref ds, pValues));
            return ds.Tables["Result"];
        }

        /// <summary>
        /// The codes of a table, one "code description" string each, ordered by code.
        /// </summary>
        public static string[] Codes(string pTable)
        {
            return Query("SELECT * FROM " + pTable + " ORDER BY HSCode").Rows.Cast<DataRow>()
                   .Select(r => r["HSCode"] + " " + r["Description"]).ToArray();
        }

        private static DBMethods DB()
        {
            if (TestDB == null)
            {
                TestDB = new DBMethods();
                Assert.True(TestDB.OpenDBConnection("TableDB"));
            }
            return TestDB;
        }
    }
}
