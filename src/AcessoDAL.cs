/*
 * Reads the "BD_SQL" connection string from the web configuration on each access, for the
 * data-access methods to open connections with.
 */
using System.Web;
using System.Data.SqlClient;

namespace Pesquisa_Digital
{
    public class AcessoDAL
    {
        public AcessoDAL(){}
        public static string ConnectionString
        {
            get
            {
                return System.Web.Configuration.WebConfigurationManager.ConnectionStrings["BD_SQL"].ConnectionString;
            }
           
        }
    }
}
