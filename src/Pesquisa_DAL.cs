/*
 * Runs the survey stored procedures against the database named by AcessoDAL.ConnectionString.
 * GetContatos loads the rows of dbo.SP_ListaDados_Pesquisa into a DataSet. GetContato2 maps the
 * first row of the same procedure onto a Pesquisa. incluirContato sends a Pesquisa's properties as
 * parameters to dbo.SP_InserirDadosPesquisa. Each method creates its own connection, and
 * exceptions are rethrown to the caller. For the insert, that caller is the form's click handler.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace Pesquisa_Digital
{
    public class Pesquisa_DAL
    {
        public static DataSet GetContatos()
        {
            SqlConnection connection = new SqlConnection(AcessoDAL.ConnectionString);
            SqlDataAdapter adapter = new SqlDataAdapter("dbo.SP_ListaDados_Pesquisa", connection);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;

            DataSet ds = new DataSet();
            try
            {
                // Fill opens the closed connection for the call and closes it again, which is why
                // this method has no Open or Close; the rows land in a table named "contatos".
                adapter.Fill(ds, "contatos");
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }
        /// <summary>
        /// Returns only the first row the procedure yields, or null when it yields none.
        /// </summary>
        public static Pesquisa GetContato2()
        {
            SqlConnection conn = new SqlConnection(AcessoDAL.ConnectionString);

            try
            {
                conn.Open();
                SqlCommand command = new SqlCommand("dbo.SP_ListaDados_Pesquisa", conn);
                command.CommandType = CommandType.StoredProcedure;

                SqlDataReader dr = command.ExecuteReader();


                if (dr.Read())
                {
                    Pesquisa pesquisa = new Pesquisa();
                    // A NULL column comes back as DBNull, whose ToString gives an empty string, so
                    // these properties are never null. Column names are looked up on the reader,
                    // which falls back to a case-insensitive match, so "nome" and "Nome" find the
                    // same column.
                    pesquisa.Nome = dr["nome"].ToString();
                    pesquisa.Cargo = dr["Cargo"].ToString();
                    pesquisa.Empresa = dr["Empresa"].ToString();
                    pesquisa.Email = dr["Email"].ToString();
                    pesquisa.CNPJ = dr["CNPJ"].ToString();
                    pesquisa.Email = dr["email"].ToString();
                    pesquisa.CEP = dr["CEP"].ToString();
                    // Telefone, the quantities, the flags and the software and bank answers are
                    // not read here and keep whatever the new Pesquisa holds.
                    pesquisa.Endereco = dr["Endereco"].ToString();
                    pesquisa.Site = dr["Site"].ToString();
                    return pesquisa;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception excption)
            {
                throw excption;
            }
            finally
            {
                // Runs on return and on throw, so the connection is closed whether a row was found
                // or not.
                conn.Close();
            }
        }
        public void incluirContato(Pesquisa contato)
        {
            SqlConnection conn = new SqlConnection(AcessoDAL.ConnectionString);
            try
            {
                conn.Open();

                SqlCommand command = new SqlCommand("dbo.SP_InserirDadosPesquisa", conn);
                command.CommandType = CommandType.StoredProcedure;
                // AddWithValue takes the SQL type from the value, so strings go as NVarChar and
                // the 0/1 flags and quantities as Int; the parameter names must match the
                // procedure's. A null value leaves the parameter without a value, which SQL Server
                // reports as not supplied.
                command.Parameters.AddWithValue("@nome", contato.Nome);
                command.Parameters.AddWithValue("@email", contato.Email);
                command.Parameters.AddWithValue("@cep", contato.CEP);
                command.Parameters.AddWithValue("@cnpj", contato.CNPJ);
                command.Parameters.AddWithValue("@empresa", contato.Empresa);
                command.Parameters.AddWithValue("@endereco", contato.Endereco);
                command.Parameters.AddWithValue("@Telefone", contato.Telefone);
                command.Parameters.AddWithValue("@cargo", contato.Cargo);
                command.Parameters.AddWithValue("@bancoLoc", contato.BancoLoc);
                command.Parameters.AddWithValue("@bancoCond", contato.BancoCond);
                command.Parameters.AddWithValue("@Qtd_Imoveis", contato.Qtd_Imoveis);
                command.Parameters.AddWithValue("@Qtd_Contratos", contato.Qtd_Contratos);
                command.Parameters.AddWithValue("@site", contato.Site);
                command.Parameters.AddWithValue("@sw_gestao", contato.SW_Gestao);
                command.Parameters.AddWithValue("@sw_locacao", contato.SW_Locacao);
                command.Parameters.AddWithValue("@sw_oferta", contato.SW_Oferta);
                command.Parameters.AddWithValue("@adm_contratos", contato.Adm_Contratos);
                command.Parameters.AddWithValue("@adm_condominios", contato.Adm_Cond);
                command.Parameters.AddWithValue("@adm_VT", contato.AdmVT);
                command.Parameters.AddWithValue("@Ger_Imoveis", contato.Ger_Imoveis);
                // The affected-row count is not checked; success means only that no exception was
                // thrown.
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the connection after success or failure, before the exception reaches the
                // page.
                conn.Close();
            }
        }
    }
}
