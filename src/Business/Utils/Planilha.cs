/*
 * Thin wrappers over MiniExcel that write rows to an .xlsx file and read a workbook passed as
 * Base64 text.
 */
namespace Business.Utils
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Leitura e gravação de planilhas .xlsx.
    /// </summary>
    public static class Planilha
    {
        public static void Gravar<T>(string caminho, IEnumerable<T> linhas)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(caminho));
            MiniExcelLibs.MiniExcel.SaveAs(caminho, linhas.ToList(), overwriteFile: true);
        }

        /// <summary>
        /// The first row supplies the keys, and each later row becomes a dictionary from header to
        /// cell value. Invalid Base64 throws FormatException.
        /// </summary>
        public static List<IDictionary<string, object>> Ler(string base64)
        {
            using (var stream = new MemoryStream(Convert.FromBase64String(base64)))
            {
                return MiniExcelLibs.MiniExcel.Query(stream, useHeaderRow: true).Cast<IDictionary<string, object>>().ToList();
            }
        }
    }
}
