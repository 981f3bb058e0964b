/*
 * Holds one survey record as settable properties, mostly strings plus five int counts; the tests
 * build one for Pesquisa_DAL.incluirContato, and Pesquisa_DAL.GetContato2 gives one back.
 */
namespace Pesquisa_Digital
{
    public class Pesquisa
    {
        public string Nome { get; set; }
        public string Email { get; set; }
        public string Endereco { get; set; }
        public string Cargo { get; set; }
        public string Site { get; set; }
        public string Empresa { get; set; }
        public string Telefone { get; set; }
        public string CEP { get; set; }
        public string CNPJ { get; set; }
        public string BancoCond { get; set; }
        public string BancoLoc { get; set; }
        /// <summary>
        /// The int properties start at 0 when not set, and the strings start as null.
        /// </summary>
        public int Qtd_Imoveis { get; set; }
        public int Qtd_Contratos { get; set; }
        public string SW_Gestao { get; set; }
        public string SW_Locacao { get; set; }
        public string SW_Oferta { get; set; }
        public string AdmVT { get; set; }
        public int Adm_Cond { get; set; }
        public int Adm_Contratos { get; set; }
        public int Ger_Imoveis { get; set; }
    }
}
