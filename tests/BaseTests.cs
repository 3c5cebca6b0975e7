/*
 * Checks that regenerating a repasse with a non-numeric id fails with the exact error message
 * shown.
 */
using Xunit;

namespace Tests
{
    public class BaseTests : TesteBase
    {
        [Fact]
        public void RegenerateRepasseFebrasgoRecusaIdInvalido()
        {
            var resposta = Service.RegenerateRepasseFebrasgoJson("abc");

            Erro(resposta);
            Assert.Equal("O Id do repasse é inválido!", (string)Mensagem(resposta)["Message"]);
        }
    }
}
