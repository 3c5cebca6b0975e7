/*
 * Keeps each type in one indented JSON file; every operation reads the whole file and, when
 * writing, rewrites it. One static lock serializes all operations across types within the process,
 * but nothing coordinates other processes. Rows are matched by a public int Id found by
 * reflection, and Insert draws Ids from a counter file, so deleted Ids are never reused. Returned
 * rows are fresh copies, so changes persist only through Update, UpdateAll or Save.
 */
namespace Data.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// Guarda as linhas de cada tipo em App_Data/&lt;Tipo&gt;.json (pasta do setting DataPath); o último Id dado fica em &lt;Tipo&gt;.json.id.
    /// </summary>
    public static class DataStore
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// An empty setting falls back to App_Data under the application folder, and the path is
        /// resolved again on every call.
        /// </summary>
        public static string Pasta { get; set; } = ConfigurationManager.AppSettings["DataPath"];

        private static string Arquivo<T>()
        {
            var pasta = string.IsNullOrEmpty(Pasta) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data") : Pasta;
            Directory.CreateDirectory(pasta);
            return Path.Combine(pasta, typeof(T).Name + ".json");
        }

        private static List<T> Ler<T>()
        {
            var arquivo = Arquivo<T>();
            return File.Exists(arquivo) ? JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(arquivo)) : new List<T>();
        }

        private static void Gravar<T>(List<T> linhas)
        {
            File.WriteAllText(Arquivo<T>(), JsonConvert.SerializeObject(linhas, Formatting.Indented));
        }

        /// <summary>
        /// A type without a public int Id property throws here.
        /// </summary>
        private static int Id<T>(T linha)
        {
            return (int)typeof(T).GetProperty("Id").GetValue(linha);
        }

        public static List<T> List<T>()
        {
            lock (_lock)
            {
                return Ler<T>();
            }
        }

        public static T Get<T>(int id) where T : class
        {
            return List<T>().FirstOrDefault(l => Id(l) == id);
        }

        public static T Insert<T>(T linha)
        {
            lock (_lock)
            {
                var linhas = Ler<T>();
                var ultimoId = Arquivo<T>() + ".id";
                // The next Id is one above the larger of the counter file and the highest stored
                // Id. Example: counter 7 with rows up to 5 gives 8, and after row 8 is deleted the
                // next Id is still 9.
                var id = Math.Max(File.Exists(ultimoId) ? int.Parse(File.ReadAllText(ultimoId)) : 0, linhas.Count == 0 ? 0 : linhas.Max(l => Id(l))) + 1;
                File.WriteAllText(ultimoId, id.ToString());
                typeof(T).GetProperty("Id").SetValue(linha, id);
                linhas.Add(linha);
                Gravar(linhas);
                return linha;
            }
        }

        public static T Update<T>(int id, Action<T> alterar) where T : class
        {
            lock (_lock)
            {
                var linhas = Ler<T>();
                var linha = linhas.FirstOrDefault(l => Id(l) == id);
                if (linha != null)
                {
                    alterar(linha);
                    Gravar(linhas);
                }
                return linha;
            }
        }

        /// <summary>
        /// Rewrites the file even when nothing matches, and returns the number of rows changed.
        /// </summary>
        public static int UpdateAll<T>(Func<T, bool> onde, Action<T> alterar)
        {
            lock (_lock)
            {
                var linhas = Ler<T>();
                var alteradas = linhas.Where(onde).ToList();
                alteradas.ForEach(alterar);
                Gravar(linhas);
                return alteradas.Count;
            }
        }

        /// <summary>
        /// Replaces the row that has the same Id. It never inserts, and returns false when that Id
        /// is absent.
        /// </summary>
        public static bool Save<T>(T linha)
        {
            lock (_lock)
            {
                var linhas = Ler<T>();
                var indice = linhas.FindIndex(l => Id(l) == Id(linha));
                if (indice < 0)
                {
                    return false;
                }
                linhas[indice] = linha;
                Gravar(linhas);
                return true;
            }
        }

        public static int Delete<T>(Func<T, bool> onde)
        {
            lock (_lock)
            {
                var linhas = Ler<T>();
                var removidas = linhas.RemoveAll(l => onde(l));
                Gravar(linhas);
                return removidas;
            }
        }
    }
}
