/*
 * Integration tests that post the survey form of the running site and read the results back
 * through Pesquisa_DAL, or call Pesquisa_DAL directly. Each test tags its rows with a name from
 * NomeUnico. Linhas picks rows by that name from everything GetContatos returns, so rows left by
 * earlier runs or other tests do not match. Postar first fetches the form to collect its hidden
 * fields, then posts them with the given fields and the button, with redirects off so that a 302
 * can be checked. Nothing the tests insert is deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Pesquisa_Digital
{
    // Needs the site, the SQL Server stand-in and PostgreSQL running, as ./test.sh starts them.
    public class PesquisaTests
    {
        const string Site = "http://localhost:8080/IncluirPesquisa.aspx";

        static string NomeUnico(string prefixo)
        {
            // The "N" format gives 32 hex digits with no dashes, and the first 12 are kept, e.g.
            // "Erro 3f2a9c0d1b4e". The whole table is read back, so this name is the only filter
            // between runs.
            return prefixo + " " + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        static Pesquisa NovaPesquisa(string nome)
        {
            return new Pesquisa
            {
                Nome = nome, Email = "contato@exemplo.com.br", Endereco = "Rua das Flores, 10", Cargo = "Gerente",
                Site = "www.exemplo.com.br", Empresa = "Imobiliária Exemplo", Telefone = "11 5555-0000",
                CEP = "01001-000", CNPJ = "00.000.000/0001-00", BancoCond = "Banco A", BancoLoc = "Banco B",
                Qtd_Imoveis = 12, Qtd_Contratos = 3, SW_Gestao = "Gestor", SW_Locacao = "Locador",
                SW_Oferta = "Ofertas", AdmVT = "Não", Adm_Cond = 1, Adm_Contratos = 0, Ger_Imoveis = 1
            };
        }

        static DataRow[] Linhas(string nome)
        {
            // Loads every row of the table named contatos and compares Nome exactly; an empty
            // array means nothing with that name was stored.
            return Pesquisa_DAL.GetContatos().Tables["contatos"].Rows.Cast<DataRow>()
                .Where(linha => (string)linha["Nome"] == nome).ToArray();
        }

        // Gets the form, then posts it back with its hidden fields and the given fields.
        static HttpResponseMessage Postar(Dictionary<string, string> campos, out string corpo)
        {
            // Redirects are not followed, so the caller sees the 302 and its Location rather than
            // the page it leads to.
            using (HttpClient cliente = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
            {
                string formulario = cliente.GetStringAsync(Site).Result;
                // Takes only inputs whose attributes come in the order name, id, value and whose
                // name starts with two underscores. These entries overwrite any field of the same
                // name in the caller's dictionary, which is changed in place.
                foreach (Match oculto in Regex.Matches(formulario, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
                {
                    campos[oculto.Groups[1].Value] = oculto.Groups[2].Value;
                }
                // In ASP.NET Web Forms, the button's name in the post data is what makes the page
                // treat the request as a click of that button.
                campos["btnIncluir"] = "Incluir";
                HttpResponseMessage resposta = cliente.PostAsync(Site, new FormUrlEncodedContent(campos)).Result;
                corpo = resposta.Content.ReadAsStringAsync().Result;
                return resposta;
            }
        }

        static Dictionary<string, string> Campos(string nome)
        {
            // txtQtdCond is left empty and txtQtdImoveis is "40". The first test expects
            // Qtd_Contratos, Adm_Cond and Adm_Contratos to come back as 0 and Ger_Imoveis as 1.
            return new Dictionary<string, string>
            {
                ["txtNome"] = nome, ["txtCargo"] = "Diretora", ["txtEmpresa"] = "Casa Nova", ["txtCNPJ"] = "11.111.111/0001-11",
                ["txtEndereco"] = "Av. Brasil, 500", ["txtCEP"] = "20000-000", ["txtEmail"] = "diretora@casanova.com.br",
                ["txtSite"] = "casanova.com.br", ["txtTelefone"] = "21 4444-0000", ["Oferta"] = "rbtOfertaSim",
                ["txtQtdImoveis"] = "40", ["txtQtdCond"] = "", ["txtSwContrato"] = "Contratos", ["txtSwOferta"] = "Vitrine",
                ["txtbancoContrato"] = "Banco C", ["txtSwGestao"] = "Gestao", ["txtBancoCond"] = "Banco D", ["txtAdmVT"] = "Sim"
            };
        }

        [Fact]
        public void Formulario_GravaAPesquisaERedirecionaParaFrmMensagem()
        {
            string nome = NomeUnico("Formulário");
            string corpo;
            HttpResponseMessage resposta = Postar(Campos(nome), out corpo);

            Assert.Equal(HttpStatusCode.Found, resposta.StatusCode);
            Assert.EndsWith("FrmMensagem.aspx", resposta.Headers.Location.ToString());
            // Assert.Single checks that exactly one row has this name and returns that row.
            DataRow linha = Assert.Single(Linhas(nome));
            Assert.Equal("Diretora", linha["Cargo"]);
            Assert.Equal("diretora@casanova.com.br", linha["Email"]);
            Assert.Equal("casanova.com.br", linha["Site"]);
            Assert.Equal("20000-000", linha["CEP"]);
            Assert.Equal("Banco C", linha["BancoLoc"]);
            Assert.Equal("Contratos", linha["SW_Locacao"]);
            // Assert.Equal infers object here and compares with object.Equals, so the column must
            // hold a boxed int 40, not the posted text.
            Assert.Equal(40, linha["Qtd_Imoveis"]);
            Assert.Equal(0, linha["Qtd_Contratos"]);
            Assert.Equal(1, linha["Ger_Imoveis"]);
            Assert.Equal(0, linha["Adm_Cond"]);
            Assert.Equal(0, linha["Adm_Contratos"]);
        }

        /// <summary>
        /// In the first case a quantity that is not a number is expected to give a message starting
        /// with "Error -&gt; ". In the second, the 9-character "20000-000" grows to 20 characters,
        /// and the expected text is the database's 22001 error for a varchar(9) column.
        /// </summary>
        [Theory]
        [InlineData("muitos", "", "Error -> ")]
        [InlineData("5", "-0000000000", "Error -> 22001: value too long for type character varying(9)")]
        public void Formulario_FalhaMostraErroEmLblMsg(string quantidade, string alemDoCep, string mensagem)
        {
            string nome = NomeUnico("Erro");
            Dictionary<string, string> campos = Campos(nome);
            campos["txtQtdImoveis"] = quantidade;
            campos["txtCEP"] += alemDoCep;
            string corpo;
            HttpResponseMessage resposta = Postar(campos, out corpo);

            // A failed insert answers 200 on the same page instead of redirecting, and
            // Assert.Empty then shows that no row was kept.
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            Assert.Contains("<span id=\"lblMsg\" class=\"msg\">" + mensagem, corpo);
            Assert.Empty(Linhas(nome));
        }

        [Fact]
        public void GetContatos_DevolveTodasAsPesquisasNaTabelaContatos()
        {
            string primeiro = NomeUnico("Primeiro"), segundo = NomeUnico("Segundo");
            // Each insert uses its own Pesquisa_DAL; each name must then appear exactly once.
            new Pesquisa_DAL().incluirContato(NovaPesquisa(primeiro));
            new Pesquisa_DAL().incluirContato(NovaPesquisa(segundo));

            DataRow linha = Assert.Single(Linhas(primeiro));
            Assert.Single(Linhas(segundo));
            Assert.Equal("Rua das Flores, 10", linha["Endereco"]);
            Assert.Equal(12, linha["Qtd_Imoveis"]);
        }

        [Fact]
        public void GetContato2_DevolveAPrimeiraPesquisa()
        {
            new Pesquisa_DAL().incluirContato(NovaPesquisa(NomeUnico("Contato2")));

            // Rows[0] is whatever row GetContatos returns first. The insert above only makes sure
            // the table is not empty, and GetContato2 must match that row field by field.
            DataRow primeira = Pesquisa_DAL.GetContatos().Tables["contatos"].Rows[0];
            Pesquisa contato = Pesquisa_DAL.GetContato2();
            Assert.Equal(primeira["Nome"], contato.Nome);
            Assert.Equal(primeira["Cargo"], contato.Cargo);
            Assert.Equal(primeira["Empresa"], contato.Empresa);
            Assert.Equal(primeira["Email"], contato.Email);
            Assert.Equal(primeira["CNPJ"], contato.CNPJ);
            Assert.Equal(primeira["CEP"], contato.CEP);
            Assert.Equal(primeira["Endereco"], contato.Endereco);
            Assert.Equal(primeira["Site"], contato.Site);
        }
    }
}
