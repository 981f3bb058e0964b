/*
 * Handles the survey form's submit. The click handler copies the text boxes into a new Pesquisa,
 * turns the three "Sim" radio buttons into 0/1 flags, parses the two quantity boxes and passes the
 * object to Pesquisa_DAL.incluirContato. On success the browser goes to FrmMensagem.aspx; a parse
 * or insert failure keeps the user on the page with the message in lblMsg.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Pesquisa_Digital
{
    public partial class IncluirPesquisa : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void btnIncluir_Click(object sender, EventArgs e)
        {
            Pesquisa_DAL novoContatoDAL = new Pesquisa_DAL();
            Pesquisa novoContato = new Pesquisa();
            
            novoContato.Nome = txtNome.Text;
            novoContato.Email = txtEmail.Text;
            novoContato.Endereco = txtEndereco.Text;
            novoContato.Cargo = txtCargo.Text;
            novoContato.Site = txtSite.Text;
            novoContato.Empresa = txtEmpresa.Text;
            novoContato.Telefone = txtTelefone.Text;
            novoContato.CEP = txtCEP.Text;
            novoContato.CNPJ = txtCNPJ.Text;

            novoContato.BancoCond = txtBancoCond.Text;
            // The contract boxes feed the "Loc"/"Locacao" properties: txtbancoContrato goes to
            // BancoLoc here and txtSwContrato goes to SW_Locacao below.
            novoContato.BancoLoc = txtbancoContrato.Text;
            novoContato.SW_Gestao = txtSwGestao.Text;
            novoContato.SW_Locacao = txtSwContrato.Text;
            novoContato.SW_Oferta = txtSwOferta.Text;
            novoContato.AdmVT = txtAdmVT.Text;
            // The flags start at 0, so a "Nao" choice or no choice at all stores 0; only a checked
            // "Sim" button raises a flag to 1.
            novoContato.Adm_Cond = 0;
            novoContato.Adm_Contratos = 0;
            novoContato.Ger_Imoveis = 0;

            if (rbtCondSim.Checked)
            {
                novoContato.Adm_Cond = 1;
            }
            if (rbtOfertaSim.Checked)
            {
                novoContato.Ger_Imoveis = 1;
            }
            if (rbtContratoSim.Checked)
            {
                novoContato.Adm_Contratos = 1;
            }
            
            
            


            try
            {
                // A blank box gives 0; any other non-numeric text makes int.Parse throw, and the
                // message is shown below.
                novoContato.Qtd_Imoveis = txtQtdImoveis.Text == "" ? 0 : int.Parse(txtQtdImoveis.Text);
                // txtQtdCond fills Qtd_Contratos, not a condominium count, so the stored column
                // follows the property name rather than the box name.
                novoContato.Qtd_Contratos = txtQtdCond.Text == "" ? 0 : int.Parse(txtQtdCond.Text);
                // The insert runs only after both quantities parse, so bad quantity input writes
                // no row.
                novoContatoDAL.incluirContato(novoContato);
                Response.Redirect("FrmMensagem.aspx");
            }
            catch (Exception ex)
            {
                // Exceptions from Pesquisa_DAL are rethrown there, so database errors also end up
                // in this label.
                lblMsg.Text = "Error -> " + ex.Message;
            }
        
        }
    }
}
