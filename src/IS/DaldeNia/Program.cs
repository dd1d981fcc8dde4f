/*
 * Starts the desktop application. Start reads the database connection from configuration, runs the
 * view script on every launch, seeds an empty database and loads the configured inspector into
 * Current. Only after that does Main open the main window. Later unhandled exceptions on the UI
 * thread go to ShowError, which shows a message instead of closing the program.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Start(ConfigurationManager.ConnectionStrings["DaldeNia"].ConnectionString);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWinForm());
        }

        /// <summary>
        /// Создаёт схему базы данных, заполняет пустую базу начальными данными
        /// и определяет работающего инспектора. Ошибка команды показывается сообщением (один обработчик,
        /// сколько бы раз ни вызывался Start), и программа работает дальше.
        /// </summary>
        public static void Start(string connectionString)
        {
            Application.ThreadException -= ShowError;
            Application.ThreadException += ShowError;
            UnitOfWork.Configure(connectionString);
            using (var context = new UnitOfWork())
            {
                // Views.sql runs on every start, but Seed.sql runs only when no Inspectorate row
                // exists yet, so seeding never repeats on a filled database.
                ExecuteScript(context, "Views.sql");
                if (!context.DbSet<Inspectorate>().Any())
                {
                    ExecuteScript(context, "Seed.sql");
                }

                // long.Parse throws when InspectorId is missing or not a number, and Single throws
                // unless exactly one inspector has that id. Both happen before Application.Run, so
                // ShowError does not catch them.
                var inspectorId = long.Parse(ConfigurationManager.AppSettings["InspectorId"]);
                Current.Set(context.DbSet<Inspector>().Single(x => x.Id == inspectorId));
            }
        }

        private static void ShowError(object sender, ThreadExceptionEventArgs e)
        {
            MdiManager.ShowMessage("Ошибка при выполнении команды.", e.Exception);
        }

        private static void ExecuteScript(UnitOfWork context, string fileName)
        {
            using (var command = context.Session.Connection.CreateCommand())
            {
                // The whole file is sent as one command text, found relative to the application's
                // base directory rather than the working directory.
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName));
                command.ExecuteNonQuery();
            }
        }
    }
}
