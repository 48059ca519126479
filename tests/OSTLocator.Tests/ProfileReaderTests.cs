/*
 * Checks how ProfileReader walks the mail profiles in the current user's registry: which data
 * files end up on a profile's list, and how PSTlocation renders a subkey's binary value as text.
 */
using System.IO;
using System.Linq;
using Microsoft.Win32;
using TORTEZA.PrinoVex.Recovery.OutlookOSTFile.OutlookFileEngine;
using Xunit;

namespace OSTLocator.Tests
{
    public class ProfileReaderTests
    {
        [Fact]
        public void OnlyExistingFilesUnderSubkeysHoldingThePathAreListed()
        {
            using (TestProfile listed = new TestProfile())
            using (TestProfile empty = new TestProfile())
            {
                string present = listed.AddFile("present.pst", 10);
                // Registered without a size, missing.pst is never created, so it should be left
                // off the list.
                listed.AddFile("missing.pst");
                // A subkey that holds another value but no path should be skipped. The profile
                // whose only subkey is of that kind should not be listed at all.
                using (RegistryKey other = listed.Key.CreateSubKey("0a0d020000000000c000000000000046"))
                    other.SetValue("001f6700", new byte[] { 1, 2 }, RegistryValueKind.Binary);
                using (RegistryKey other = empty.Key.CreateSubKey("9207f3e0a3b11019908b08002b2a56c2"))
                    other.SetValue("001f6700", new byte[] { 1, 2 }, RegistryValueKind.Binary);

                Profile[] profiles = new ProfileReader().ReadRegisteryForOutlookProfiles();

                Profile profile = Assert.Single(profiles, p => p.ProfileName == listed.Name);
                // The list holds exactly the existing file's full path as registered.
                Assert.Equal(new object[] { present }, profile.PSTFiles.ToArray());
                Assert.DoesNotContain(profiles, p => p.ProfileName == empty.Name);
            }
        }

        [Fact]
        public void PSTlocationGivesTheValueAsUpperCaseHex()
        {
            using (TestProfile profile = new TestProfile())
            {
                using (RegistryKey store = profile.Key.CreateSubKey("store"))
                    store.SetValue("001e6600", new byte[] { 0x05, 0xC2, 0x0A, 0xFF }, RegistryValueKind.Binary);
                profile.Key.CreateSubKey("nothing").Close();
                string key = TestProfile.Profiles + @"\" + profile.Name + @"\";

                // Each byte becomes two upper-case hex digits, with leading zeros kept: 05 C2 0A
                // FF gives "05C20AFF". A subkey without the value gives an empty string.
                Assert.Equal("05C20AFF", new ProfileReader().PSTlocation(key + "store"));
                Assert.Equal("", new ProfileReader().PSTlocation(key + "nothing"));
            }
        }
    }
}
