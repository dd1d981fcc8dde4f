// Stand-in for the interagency exchange (SMEV) gateway: answers the deprivation requests that the program stores,
// from its own registry of deprivations (registry.txt), and writes each answer back into the database.
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Npgsql;

namespace IS.DaldeNia.Stubs.Smev
{
    /// <summary>
    /// Answers requests without the real exchange: it polls the program's database every three
    /// seconds and answers every pending request at once from the local registry file, so the
    /// timing and texts of answers here say nothing about the real service.
    /// </summary>
    public static class SmevGateway
    {
        // SMEVQuestionTypeEnum.AdmViolationRequest and SMEVQuestionTypeEnum.Response as the program stores them.
        private const int AdmViolationRequest = 0;
        private const int Response = 1;

        public static void Main()
        {
            var connectionString = ConfigurationManager.ConnectionStrings["DaldeNia"].ConnectionString;
            while (true)
            {
                try
                {
                    AnswerPending(connectionString);
                }
                catch (Exception ex)
                {
                    // The program may not have made its database yet.
                    Console.Error.WriteLine(ex.Message);
                }
                Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// Answers each pending deprivation request once: the answer goes into the request, and the gateway records
        /// it as the person's response too.
        /// </summary>
        public static void AnswerPending(string connectionString)
        {
            var registry = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry.txt"))
                .Where(x => x.Trim().Length > 0 && !x.StartsWith("#")).Select(x => x.Split(';')).ToList();
            using (var connection = new NpgsqlConnection(connectionString))
            {
                connection.Open();
                var pending = new List<object[]>();
                using (var select = new NpgsqlCommand("SELECT id, surname, firstname, middlename, birthdate FROM smevquestion " +
                    "WHERE questiontype = @type AND NOT isgotresult ORDER BY id", connection))
                {
                    select.Parameters.AddWithValue("type", AdmViolationRequest);
                    using (var reader = select.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var row = new object[5];
                            reader.GetValues(row);
                            pending.Add(row);
                        }
                    }
                }
                foreach (var question in pending)
                {
                    var identifier = Guid.NewGuid().ToString();
                    var answer = Answer(registry, question);
                    var write = new NpgsqlCommand("UPDATE smevquestion SET isgotresult = true, resultdate = now(), smevidentifire = @identifier, " +
                        "shortresulttext = @identifier || ' ' || @answer, resulttext = @text WHERE id = @id; " +
                        "INSERT INTO smevquestion (questiontype, inspector_id, person_id, operation_id, createdate, surname, firstname, middlename, " +
                        "birthdate, driverlicensenum, isincreasedfrequency, isgotresult, resultdate, resulttext, shortresulttext, smevidentifire) " +
                        "SELECT @response, inspector_id, person_id, operation_id, createdate, surname, firstname, middlename, birthdate, " +
                        "driverlicensenum, isincreasedfrequency, isgotresult, resultdate, resulttext, shortresulttext, smevidentifire " +
                        "FROM smevquestion WHERE id = @id", connection);
                    using (write)
                    {
                        write.Parameters.AddWithValue("id", question[0]);
                        write.Parameters.AddWithValue("identifier", identifier);
                        write.Parameters.AddWithValue("answer", answer);
                        write.Parameters.AddWithValue("text", string.Format("Ответ на запрос {0}: {1} {2} {3}, {4:dd.MM.yyyy}. {5}.",
                            identifier, question[1], question[2], question[3], question[4], answer));
                        write.Parameters.AddWithValue("response", Response);
                        write.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// An entry of the registry for the person whose deprivation lasts today.
        /// </summary>
        private static string Answer(List<string[]> registry, object[] question)
        {
            var birthDate = question[4] as DateTime?;
            var entry = registry.FirstOrDefault(x => Same(x[0], question[1]) && Same(x[1], question[2]) && Same(x[2], question[3])
                && birthDate == Date(x[3]) && Date(x[5]) <= DateTime.Today && DateTime.Today <= Date(x[6]));
            return entry == null ? "Лишения отсутствуют"
                : string.Format("Действующее лишение права управления: постановление {0}, с {1:dd.MM.yyyy} по {2:dd.MM.yyyy}", entry[4], Date(entry[5]), Date(entry[6]));
        }

        private static bool Same(string name, object stored)
        {
            return string.Equals(name.Trim(), stored as string, StringComparison.OrdinalIgnoreCase);
        }

        private static DateTime Date(string text)
        {
            return DateTime.ParseExact(text.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
