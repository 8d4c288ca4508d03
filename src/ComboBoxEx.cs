/*
 * Lets a combo holding CboItemLS entries be selected by id or by shown text, and its selection be
 * read back as an id.
 */
using System.Windows.Forms;

namespace MainProject
{
    /// <summary>
    /// ComboBox di elementi CboItemLS, selezionabili per id o per testo.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public void SelectById(long id)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                CboItemLS item = Items[i] as CboItemLS;
                // Items that are not CboItemLS are skipped, and with no match the current
                // selection stays as it was.
                if (item != null && item.Id == id)
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }

        public void SelectByString(string text)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].ToString() == text)
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }

        public long GetIdLong()
        {
            CboItemLS item = SelectedItem as CboItemLS;
            // -1 when nothing is selected or the selected item is not a CboItemLS.
            if (item == null) return -1;
            return item.Id;
        }
    }
}
