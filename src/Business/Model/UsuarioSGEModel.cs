namespace WebServiceBusiness.Model
{
    public class UsuarioSGEModel
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public string Email { get; set; }
        public int Categoria { get; set; }
    }
}
