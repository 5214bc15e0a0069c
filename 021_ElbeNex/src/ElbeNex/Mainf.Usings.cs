using System.Windows.Forms;
 
using System.Data.OleDb;
using Activation2;
using ElbeNex;
using Npgsql;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Xml.Schema;
using DeployLX.Licensing;
using System.Web;


namespace ElbeNex
{
    public partial class Mainf : UserControl
    {
    }
}
