/*
 * Holds one profile's name and its list of file paths; code outside this assembly can read the
 * name but cannot set it.
 */
using System.Collections;

namespace TORTEZA.PrinoVex.Recovery.OutlookOSTFile.OutlookFileEngine
{
    public class Profile
    {
        private string strProfileName;
        public ArrayList PSTFiles;

        public Profile()
        {
            PSTFiles = new ArrayList();
        }

        public string ProfileName
        {
            get { return strProfileName; }

            internal set { strProfileName = value; }
        }
    }
}
