/*
 * Shared base for the test classes. Each instance points DataStore at its own new folder and
 * builds SgunService. It also provides helpers that parse a JSON response and check its Type
 * field. Dispose deletes the folder after the test.
 */
using System;
using System.IO;
using Data.Entities;
using Newtonsoft.Json.Linq;
using WebService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Cada teste usa uma pasta de dados nova e o serviço como o host o cria.
    /// </summary>
    public abstract class TesteBase : IDisposable
    {
        protected readonly string Pasta = Path.Combine(Path.GetTempPath(), "sgun-testes", Guid.NewGuid().ToString("N"));
        protected readonly SgunService Service;

        protected TesteBase()
        {
            // DataStore.Pasta is static, which is why test parallelization is disabled. It is set
            // before SgunService is built so that the service starts on the new folder.
            DataStore.Pasta = Path.Combine(Pasta, "App_Data");
            Service = new SgunService();
        }

        protected static JObject Mensagem(string resposta)
        {
            return JObject.Parse(resposta);
        }

        protected static void Sucesso(string resposta)
        {
            Assert.Equal("Success", (string)Mensagem(resposta)["Type"]);
        }

        protected static void Erro(string resposta)
        {
            Assert.Equal("Error", (string)Mensagem(resposta)["Type"]);
        }

        public void Dispose()
        {
            if (Directory.Exists(Pasta))
            {
                Directory.Delete(Pasta, true);
            }
        }
    }
}
