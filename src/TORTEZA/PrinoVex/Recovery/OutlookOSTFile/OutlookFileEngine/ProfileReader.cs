/*
 * Finds mail profiles stored as subkeys of a fixed registry path under HKEY_CURRENT_USER and
 * collects the file paths they name. ReadRegisteryForOutlookProfiles lists the profile subkeys and
 * passes each name to GetProfiles. GetProfiles scans that profile's child keys for a binary
 * "001e6600" value, decodes it as UTF-16 text and keeps the path if the file exists. A second
 * route starts in GetPSTsForProfile, which cuts a binary value into 32-character hex subkey names
 * and passes each to IsAPST, PSTlocation and PSTFileName to reach a path. Errors are logged at
 * Fatal level and swallowed, so callers see null or empty results rather than exceptions.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.IO;
using log4net;
namespace TORTEZA.PrinoVex.Recovery.OutlookOSTFile.OutlookFileEngine
{
    public class ProfileReader
    {
        private static readonly ILog m_objLogFile = LogManager.GetLogger("OutlookFileEngine.ProfileReader");
       /// <summary>
       /// Each subkey name under this path is treated as a profile name and is appended after a
       /// backslash to reach that profile's keys.
       /// </summary>
       private static string m_strRegisteryPath = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";
       private static string m_strProfile = "Profile";
       private RegistryKey key;
        private string f_strDefaultProfileName;

        string P_Type;

       /// <summary>
       /// This method reads registery and get all profiles from registery
       /// </summary>
       /// <returns></returns>
       public Profile[] ReadRegisteryForOutlookProfiles()
       {
           // Stays null unless at least one profile is found, so callers get null, not an empty
           // array, both when there are no profiles and when the read fails.
           Profile[] objProfileArr = null;

           ArrayList objProfileArrList = new ArrayList();

           try
           {
               // If the path is missing, OpenSubKey returns null, the next line throws, and the
               // outer catch logs the error and returns null.
               key = Registry.CurrentUser.OpenSubKey(m_strRegisteryPath);

               String[] strSubKeysArr = key.GetSubKeyNames();
               // Each profile is opened again by its full path, so the root key is not needed now.
               key.Close();

               if (strSubKeysArr != null)
               {
                   foreach (string strProfile in strSubKeysArr)
                   {
                       // The try is per profile, so a failure in one profile is logged and the
                       // remaining profiles are still read.
                       try
                       {
                           Profile objCurrentProfile = GetProfiles(strProfile);
                           if (objCurrentProfile != null)
                           {
                               objProfileArrList.Add(objCurrentProfile);
                           }

                       }
                       catch (Exception ex)
                       {
                           m_objLogFile.Fatal("While processing an Profile............");

                           m_objLogFile.Fatal(ex.Message);
                           m_objLogFile.Fatal(ex.StackTrace);
                       }

                   }
               }

               if (objProfileArrList.Count > 0)
               {
                   // Passing typeof(Profile) makes ToArray build a real Profile[] rather than
                   // object[], which is what lets the cast succeed.
                   objProfileArr = (Profile[])objProfileArrList.ToArray(typeof(Profile));
               }
           }
           catch(Exception ex)
           {
               m_objLogFile.Fatal(ex.Message);
               m_objLogFile.Fatal(ex.StackTrace);
           }
           return objProfileArr;
       }

       /// <summary>
       /// This will return the details of profile on the basis of profile name
       /// </summary>
       /// <param name="p_strProfileName">profile Name</param>
       /// <returns></returns>
       private Profile GetProfiles(string p_strProfileName)
       {
           // Created lazily on the first matching value; stays null when no child key holds a
           // non-null "001e6600" value, and the caller then skips this profile.
           Profile objReturnProfile = null;
           try
           {

               string strCurrentProfileKeyName = m_strRegisteryPath + @"\" + p_strProfileName;
               // Opened by full path from the HKEY_CURRENT_USER root rather than from a key held
               // by the caller.
               RegistryKey prKey  = Registry.CurrentUser.OpenSubKey(strCurrentProfileKeyName);

              //Get the profiles list
               string[]saSubKeys=prKey.GetSubKeyNames() ;
              
               foreach (string strSubKeyName in saSubKeys)
               {
                   Console.WriteLine(strSubKeyName);
                
                   try
                   {
                       //open the current subkey; it is closed once its values are read.
                       using (RegistryKey currentSubKey = prKey.OpenSubKey(strSubKeyName))
                       //Get the value names of the key
                       if (currentSubKey != null)
                       {
                           string[] currentKeyValueNames = currentSubKey.GetValueNames();

                           // The cast to IList<string> gives the array a Contains method; the
                           // match is exact and case-sensitive.
                           if (currentKeyValueNames != null && ((IList<string>)currentKeyValueNames).Contains("001e6600"))
                           {
                               Console.WriteLine("First Level Key");
                               //Get the PST FILE
                               byte[] currentValue = (byte[])currentSubKey.GetValue("001e6600");

                               // The profile is created before the File.Exists check, so it can be
                               // returned with an empty PSTFiles list.
                               if (objReturnProfile == null && currentValue != null)
                               {
                                   objReturnProfile = new Profile();
                                   objReturnProfile.ProfileName = p_strProfileName;
                               }

                               if (currentValue != null)
                               {
                                   string strPSTPath = "";
                                   try
                                   {
                                       // Decodes the value as little-endian UTF-16, and Replace
                                       // removes NUL characters. For example, "C:\a.pst" followed
                                       // by two zero bytes decodes to the text plus one NUL, which
                                       // is then stripped.
                                       strPSTPath = (new UnicodeEncoding()).GetString(currentValue);
                                       strPSTPath = strPSTPath.Replace("\0", "");
                                   }
                                   catch (Exception catchException)
                                   {
                                       m_objLogFile.Fatal(catchException.Message);
                                       m_objLogFile.Fatal(catchException.StackTrace);
                                   }

                                   // A decode failure leaves the empty string, which is skipped
                                   // here, as is any path that does not exist on disk.
                                   if (strPSTPath != "" && File.Exists(strPSTPath))
                                   {
                                       objReturnProfile.PSTFiles.Add(strPSTPath);
                                   }
                               }
                           }
                       }
                   }
                   catch (Exception ex)
                   {
                       // A failure in one child key, such as a value stored as a string so that
                       // the byte[] cast throws, is logged and the loop goes on to the next key.
                       m_objLogFile.Fatal("While getting PST paths for a profile.................");

                       m_objLogFile.Fatal(ex.Message);
                       m_objLogFile.Fatal(ex.StackTrace);
                   }
               }
               prKey.Close();
           }
           catch (Exception ex)
           {
               m_objLogFile.Fatal(ex.Message);
               m_objLogFile.Fatal(ex.StackTrace);
           }
           return objReturnProfile;
       }

       /// <summary>
       /// Returns the first path found through the chain of subkey lookups below, or null when none
       /// passes or any step throws.
       /// </summary>
       private   string  GetPSTsForProfile(Object profileName)
        {
            m_objLogFile.Debug("ProfileReader.GetPSTsForProfile started..");
            RegistryKey rk = null;
            string PSTPath = null;

            try
            {
                string htmlKey = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";
                string Key4PSTGuids = @"9207f3e0a3b11019908b08002b2a56c2";
                string keyValueName = "001e6600";
                m_objLogFile.Debug( "Opening Registery path :" + profileName);

                rk = Registry.CurrentUser.OpenSubKey( htmlKey + @"\" + profileName + @"\" +Key4PSTGuids );

                // A missing value yields the default int 0, so `as byte[]` gives null, the loop
                // throws, the exception is caught and null is returned.
                Object objGuids = rk.GetValue(keyValueName, 0);

                String strChar = "";
                String strval = "";

                byte[] bytearr = objGuids as byte[];

                for (int i = 0; i < bytearr.Length; i++)
                {

                    // The "X" format gives no leading zero, so single-digit results are padded
                    // below. Because int 0 plus the string "A" concatenates to "0A", the bytes
                    // 0x0A 0xFF become "0AFF".
                    string chtemp = bytearr[i].ToString("X");

                    if (chtemp.Length == 1)
                    {
                        try
                        {
                            chtemp = Convert.ToString(int.Parse("0") + chtemp);
                        }

                        catch (Exception ex)
                        {
                            m_objLogFile.Fatal(ex.Message);
                            m_objLogFile.Fatal(ex.StackTrace);
                        }
                    }

                    strChar = chtemp;

                    strval = strval + strChar;



                    // Every 16 bytes produce 32 hex characters, which are used as one subkey name;
                    // fewer than 16 trailing bytes never reach this length and are ignored.
                    if (strval.Length == 32)
                    {
                        if ((bool)IsAPST(htmlKey + @"\" + profileName + @"\" + strval))
                        {
                            // PSTlocation turns that subkey's "001e6600" bytes into another hex
                            // subkey name under the profile, and PSTFileName then reads "001f6700"
                            // from that second key to build the path.
                            PSTPath = PSTFileName(htmlKey + @"\" + profileName + @"\" + PSTlocation(htmlKey + @"\" + profileName + @"\" + strval));

                            // Returns at the first entry that passes IsAPST; later entries are not
                            // examined.
                            return PSTPath;
                        }

                        //Reset the value for next PST GUID.
                        strval = "";
                    }
                }


                  m_objLogFile.Debug("Path for current profile :" + PSTPath);
            }
            catch (Exception ex)
            {
                m_objLogFile.Fatal(ex.Message);
                m_objLogFile.Fatal(ex.StackTrace);
            }

              m_objLogFile.Debug("Path for current profile :" + PSTPath);
              m_objLogFile.Debug("ProfileReader.GetPSTsForProfile DONE");
                return PSTPath;
        }

        /// <summary>
        /// Returns a boxed bool that the caller casts; the result is false when the key or value is
        /// missing or anything throws.
        /// </summary>
        private  object  IsAPST(object PSTGuid)
        {
            m_objLogFile.Debug("ProfileReader.IsAPST  started..");
            object IsAPST = false;
            RegistryKey rk = null;
            string keyValueName = "001f6700";
            try
            {
                rk = Registry.CurrentUser.OpenSubKey(PSTGuid.ToString());

                object objIsAPST = rk.GetValue(keyValueName, 0);

                byte[] bytearr = objIsAPST as byte[];

                short res = 0;

                for (int i = 0; i < bytearr.Length; i++)
                {

                    string chtemp = bytearr[i].ToString("X");

                    // Appends each byte's hex digits to the decimal text of the running result and
                    // parses it again. For bytes 02 00 00 00 00 the result goes 2, 20, 200, 2000,
                    // 20000. A hex letter such as "A", or any value above 32767, makes short.Parse
                    // throw, which leads to false.
                    res = short.Parse(res.ToString() + chtemp);

                }



                if (res == 20000)
                {
                    IsAPST = true;
                }
            }

            catch (Exception ex)
            {
                m_objLogFile.Fatal(ex.Message);
                m_objLogFile.Fatal(ex.StackTrace);
            }

            m_objLogFile.Debug("ProfileReader.IsAPST DONE");
            return IsAPST;
        }

        /// <summary>
        /// Returns the value's bytes as an uppercase two-digit-per-byte hex string; it returns ""
        /// when the key is missing and a partial string if the loop fails partway.
        /// </summary>
        public object PSTlocation(object PSTGuid)
        {
            m_objLogFile.Debug("ProfileReader.PSTlocation  started..");
            Object objPSTlocation = null;
            try
            {


                objPSTlocation = "";



                RegistryKey rk = null;
                string keyValueName = "001e6600";


                rk = Registry.CurrentUser.OpenSubKey(PSTGuid.ToString());

                Object objPST = rk.GetValue(keyValueName, 0);
                // The key is closed before the loop because only the byte array is needed from
                // this point on.
                rk.Close();

                byte[] bytearr = objPST as byte[];

                for (int i = 0; i < bytearr.Length; i++)
                {
                    string chtemp = bytearr[i].ToString("X");

                    if (chtemp.Length == 1)
                    {
                        try
                        {
                            // The padded byte is appended here, and continue skips the append
                            // below, so each byte is added exactly once.
                            chtemp = Convert.ToString(int.Parse("0") + chtemp);
                            objPSTlocation = string.Concat(objPSTlocation, chtemp);
                            continue;
                        }

                        catch(Exception ex)
                        {
                            
                             m_objLogFile.Fatal(ex.Message);
                             m_objLogFile.Fatal(ex.StackTrace);
                             continue;
                        }


                    }


                    objPSTlocation = string.Concat(objPSTlocation, chtemp);


                }
                m_objLogFile.Debug("ProfileReader.PSTlocation DONE");
            }
            catch (Exception ex)
            {
                m_objLogFile.Fatal(ex.Message);
                m_objLogFile.Fatal(ex.StackTrace);
            }
            return objPSTlocation;
        }


       private string  PSTFileName(object PSTGuid)
        {
            m_objLogFile.Debug("ProfileReader.PSTFileName  started..");
            string strPSTName = "";
            string keyValueName = "001f6700";
            RegistryKey rk = null;



            try
            {



                rk = Registry.CurrentUser.OpenSubKey(PSTGuid.ToString());

                Object objPST = rk.GetValue(keyValueName, 0);



                // When the value is missing, GetValue returns int 0, the cast to IEnumerable
                // throws, and the method returns the empty string after logging.
                foreach (object tmp in (System.Collections.IEnumerable)objPST)
                {
                    // Zero bytes are dropped and every other byte becomes one char, so the UTF-16
                    // bytes 43 00 3A 00 yield "C:".
                    if (Convert.ToInt32(tmp) > 0)
                    {


                        strPSTName = string.Concat(strPSTName, Convert.ToChar(tmp));
                    }
                }

                // The existence check only changes which log line is written; the method returns
                // the same string in both cases.
                if (File.Exists(strPSTName))
                {
                    m_objLogFile.Debug("PST File name : " + strPSTName);
                    return strPSTName;
                }



            }
            catch (Exception ex)
            {
                m_objLogFile.Fatal(ex.Message);
                m_objLogFile.Fatal(ex.StackTrace);

            }

            m_objLogFile.Debug("PST File name : " + strPSTName);
           m_objLogFile.Debug("ProfileReader.PSTFileName DONE");
            return strPSTName;
        }

    }
}
