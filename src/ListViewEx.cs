/*
 * A ListView subclass that adds nothing to ListView.
 */
using System.Windows.Forms;

namespace MainProject
{
    public class ListViewEx : ListView
    {
    }
}
