/*
 * Holds an ID and a display name as a pair, so a list control can show the name while code reads
 * the ID back from the selected entry.
 */
using System.Windows.Forms;

namespace LIS.Components
{
    public class ListItem
    {
        private string m_id = string.Empty;
        private string m_name = string.Empty;

        public ListItem(string sid, string sname)
        {
            m_id        = sid;
            m_name      = sname;
        }
        /// <summary>
        /// List and combo controls display an object through ToString, so only the name is shown
        /// and the ID stays hidden.
        /// </summary>
        public override string ToString()
        {
            return m_name;
        }
        public string ID
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
    }
}
