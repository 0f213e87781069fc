/*
 * Base class for the UI and data tests: each instance points DbUtil at a database file in its own
 * temporary folder, and Dispose disposes every open form and deletes that folder. Reflection
 * helpers reach private controls and handlers of pages and dialogs. answer queues actions that a
 * timer applies to modal windows as they appear, so a test queues them before invoking code that
 * blocks on a modal. Seeding helpers add departments, employees and rates through the program's
 * own services and rates dialog.
 */
using calsalary.db;
using calsalary.entity;
using calsalary.service;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace calsalary.Tests
{
    /// <summary>
    /// Each test runs on a new database file of its own, and answers the program's modal windows
    /// as a user would.
    /// </summary>
    public abstract class TestDatabase : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps the folders of different tests apart.
        /// </summary>
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "calsalary-test-" + Guid.NewGuid());

        protected TestDatabase()
        {
            Directory.CreateDirectory(folder);
            DbUtil.dbPath = Path.Combine(folder, "calsalary.db");
            // The path is set before createIfNew so the database is made in this test's file.
            DbUtil.createIfNew();
        }

        public void Dispose()
        {
            // The list is copied first because disposing forms changes OpenForms while it is
            // walked; disposing them also keeps leftover tips and modals out of the next test.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Directory.Delete(folder, true);
        }

        /// <summary>Calls a member of the program, as its own event wiring would.</summary>
        protected static object call(object target, string method, params object[] args)
        {
            // Non-public members are included so private event handlers can be called; an unknown
            // name makes GetMethod return null and the call fail.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        protected static T field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Answers the next modal windows in turn, each with its action.
        /// </summary>
        protected static void answer(params Action<Form>[] actions)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(actions);
            HashSet<Form> answered = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, also inside the message loop a modal
            // window runs, which is how the action reaches a window that blocks the test.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Forms already answered are skipped, since a form may still be visible on the
                // next tick after its action ran.
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (modal != null)
                {
                    answered.Add(modal);
                    // Actions are used in the order the windows appear, and the timer stops once
                    // all are used.
                    queue.Dequeue()(modal);
                    if (queue.Count == 0)
                    {
                        timer.Dispose();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it with that result.
        /// </summary>
        protected static Action<Form> yes = form => form.DialogResult = DialogResult.Yes;

        /// <summary>Picks the path in a file dialog.</summary>
        protected static Action<Form> file(string path)
        {
            return form =>
            {
                // Types the path into the first plain editable combo box of the form and presses
                // its Save or Open button.
                form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
                form.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        /// <summary>The texts of the tips now shown.</summary>
        protected static List<string> tips()
        {
            // Tips are taken to be the borderless topmost forms, and their text is the message.
            return Application.OpenForms.Cast<Form>().Where(f => f.FormBorderStyle == FormBorderStyle.None && f.TopMost).Select(f => f.Text).ToList();
        }

        protected static long addDepartment(string name)
        {
            new DepartmentService().addDepartment(new DepartmentEntity { DepartmentName = name });
            // The id is found by name, so each name must be unique within a test.
            return new DepartmentService().getEntityByName(name).DepartmentId;
        }

        protected static long addEmployee(string name, long departmentId, string cardId, double salary = 20000, double socialBase = 10000, double fundBase = 10000)
        {
            new EmployeeService().AddEmployee(new EmployeeEntity
            {
                EmployeeName = name,
                DepartmentId = departmentId,
                CardId = cardId,
                Phone = "1380000" + cardId,
                JoinDate = "2024-03-01 00:00:00",
                Salary = salary,
                BaseSocialSecurity = socialBase,
                BaseProvidentFund = fundBase
            });
            // Phone is 1380000 followed by the card id, and the id is found by card id, so card
            // ids must be unique within a test.
            return new EmployeeService().getEmployeeByCardId(cardId).EmployeeId;
        }

        /// <summary>Rates through the rates dialog: 8 + 2 + 0.5 % insurance, 12 % housing fund, 3 mutual fund.</summary>
        protected static void setRates(string endowment = "8")
        {
            ProportionConfig dialog = new ProportionConfig();
            field<Sunny.UI.UITextBox>(dialog, "endowmentInsurance").Text = endowment;
            field<Sunny.UI.UITextBox>(dialog, "medicalInsurance").Text = "2";
            field<Sunny.UI.UITextBox>(dialog, "unemploymentInsurance").Text = "0.5";
            field<Sunny.UI.UITextBox>(dialog, "providentFund").Text = "12";
            field<Sunny.UI.UITextBox>(dialog, "mutualFundExpenses").Text = "3";
            // CheckData stores the rates itself, as the salary figures in the main form tests
            // show, so no OK click is needed.
            Assert.True((bool)call(dialog, "CheckData"));
            dialog.Dispose();
        }
    }
}
