/*
 * Declares an empty, internal Common class in the Model namespace.
 */
using System.Runtime.Serialization.Formatters.Binary;
using DORLAVEX.DAL;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;

namespace DORLAVEX.Model
{
    class Common
    {
    }
}
