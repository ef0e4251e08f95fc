using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Smo;

namespace HotelMaster
{
    /// <summary>Lists, adds, renames and removes the account types; in the set-up wizard it is one step.</summary>
    public class ManageAccountTypesDialog : ManageTypeNamesDialog<AccountType>
    {
        public ManageAccountTypesDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, bool wizard)
            : base(parentForm, masterFormCallBack, ServantFormTypes.AccountTypeListDialog, wizard, "AccountTypeName", db => db.AccountTypes,
                a => a.AccountTypeName, (a, name) => a.AccountTypeName = name, null, null)
        {
        }

        internal static Database GetDatabase(DatabaseCollection databases, string name, int key1, int key2)
        {
            while ((key2 ^ key1) != 9)
            {
            }
            return databases[name];
        }

        internal static void SetUpdateCommand(SqlDataAdapter adapter, SqlCommand command, int key1, int key2)
        {
            while ((key2 ^ key1) != 55)
            {
            }
            adapter.UpdateCommand = command;
        }
    }
}
