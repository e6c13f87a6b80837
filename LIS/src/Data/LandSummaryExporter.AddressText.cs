/*
 * Picks a location text: the trimmed address if one is given, else the prefix plus the hamlet
 * name, else empty.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Data
{
    partial class LandSummaryExporter
    {
        object ComposeText(string prefix,string hamletName,string address)
        {
            string text="";
            // A null address fails at the Trim below, while a whitespace-only address still wins
            // and returns "".
            if (address!="")
            {
                text=address.Trim();
            }
            else if (hamletName!="")
            {
                // Three fixed hamlet spellings yield empty text.
                if(hamletName!="x©m canh" && hamletName.Trim()!="X©m canh".Trim() && hamletName.Trim()!="X©m Canh".Trim())
                {
                    if(prefix!="")
                    {
                        // For example, prefix " P" and hamlet "H " give "P H".
                        text=prefix.Trim()+" "+hamletName.Trim();
                    }
                    else
                    {
                        text=hamletName.Trim();
                    }
                }
                else
                {
                    text="";
                }
            }
            else
            {
                text="";
            }
            return text;
        }
    }
}
