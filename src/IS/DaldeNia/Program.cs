using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;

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
        /// и определяет работающего инспектора.
        /// </summary>
        public static void Start(string connectionString)
        {
            UnitOfWork.Configure(connectionString);
            using (var context = new UnitOfWork())
            {
                if (!context.DbSet<Inspectorate>().Any())
                {
                    using (var command = context.Session.Connection.CreateCommand())
                    {
                        command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Seed.sql"));
                        command.ExecuteNonQuery();
                    }
                }

                var inspectorId = long.Parse(ConfigurationManager.AppSettings["InspectorId"]);
                Current.Set(context.DbSet<Inspector>().Single(x => x.Id == inspectorId));
            }
        }
    }
}
