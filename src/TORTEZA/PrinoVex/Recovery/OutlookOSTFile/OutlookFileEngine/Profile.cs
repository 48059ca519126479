using System.Collections;
using System.Runtime.CompilerServices;

namespace TORTEZA.PrinoVex.Recovery.OutlookOSTFile.OutlookFileEngine
{
    /// <summary>
    /// One profile name and the data-file paths found under it. PSTFiles holds strings and starts
    /// empty.
    /// </summary>
    public class Profile
    {
        private string strProfileName;
        public ArrayList PSTFiles;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Profile()
        {
            PSTFiles = new ArrayList();
        }

        public string ProfileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return strProfileName; }

            // Set only within this assembly.
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { strProfileName = value; }
        }
    }
}
