/*
 * Builds hardware fingerprints and checks license keys against them. GetCPUID, GetHDDID and
 * GetMoboID each read one WMI value and fold it through GetSimpleID into a number from 1000 to
 * 9999. ValidateLicenseKey splits a key into five dash-separated numbers and checks its internal
 * checksum. It then checks that the key matches this machine's fingerprint values in clsSettings,
 * and only then decodes the license year, month, day and device count into clsSettings.
 * DoIDDateSeed and DecodeIDDataSeed must stay exact inverses, or valid keys stop decoding.
 */
using System;
using System.Management;
using System.Linq;

namespace CountStock
{
    public static class clsLicense
    {
        public static int GetCPUID()
        {
            // Only the first processor returned is used.
            ManagementObjectSearcher objMOS = new ManagementObjectSearcher("Select * From Win32_processor");

            ManagementObjectCollection objMOC = objMOS.Get();

            string id = "";
            foreach (ManagementObject mo in objMOC)
            {
                id = mo["ProcessorId"].ToString();
                break;
            }

            return GetSimpleID(id);
        }

        public static int GetHDDID()
        {
            // Reads the volume serial number of drive C:.
            ManagementObject disk =
            new ManagementObject(@"win32_logicaldisk.deviceid=""c:""");
            disk.Get();

            return GetSimpleID(disk["VolumeSerialNumber"].ToString());
        }

        public static int GetMoboID()
        {
            string serial = "";

            ManagementObjectSearcher objMOS = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");

            ManagementObjectCollection objMOC = objMOS.Get();

            foreach (ManagementObject queryObj in objMOC)
            {
                serial = (string)queryObj["SerialNumber"];
                break;
            }

            return GetSimpleID(serial);        
        }

        /// <summary>
        /// Sums character codes after uppercasing: letters add their code minus 64, so A is 1 and B
        /// is 2, while digits add their raw code, so '1' is 49. For "A1" the sum is 50, which is
        /// doubled to 100, 200, 400, 800 and 1600. Sums above 9999 are halved instead, so any
        /// positive result lands between 1000 and 9999.
        /// </summary>
        private static int GetSimpleID(string strID)
        {
            int intId = 0;
            foreach (char c in strID.ToArray())
            {
                if (char.ToUpper(c) > 64)
                {
                    intId += char.ToUpper(c) - 64;
                } else
                {
                    intId += char.ToUpper(c);
                }
            }

            if(intId < 0)
            {
                intId *= -1;
            }

            // An empty input sums to 0, which doubling could never raise, so 0 is replaced with
            // 4321.
            if (intId == 0)
            {
                intId = 4321;
            }

            while (intId < 1000)
            {
                intId *= 2;
            }

            while (intId > 9999)
            {
                intId /= 2;
            }

            return intId;

        }

        /// <summary>
        /// Example: ID 1600, value 12 and seed 7 give (1600 + 12) * 7 = 11284. All the encoders use
        /// plain int arithmetic, which wraps silently in C#'s default unchecked context.
        /// </summary>
        public static int DoIDDateSeed(int intID, int intDate, int intSeed)
        {
            return (intID + intDate) * intSeed;
        }

        /// <summary>
        /// Undoes DoIDDateSeed; the division is exact because the input is a product of the seed,
        /// so 11284 / 7 - 1600 gives 12.
        /// </summary>
        public static int DecodeIDDataSeed(int intIDDateSeed, int intID, int intSeed)
        {
            return (intIDDateSeed / intSeed) - intID;
        }

        /// <summary>
        /// Must equal the ID part of the key's fourth field for the key to belong to this machine.
        /// </summary>
        public static int DoIDCheck(int intCPUID, int intHDDID, int intMoboID, int intSeed)
        {
            return ((intCPUID + intHDDID + intMoboID) * intSeed);
        }

        /// <summary>
        /// Must equal the key's fifth field, which checksums the first three fields under the same
        /// seed.
        /// </summary>
        public static int DoKeyCheck(int intCPUYear, int intHDDMonthDay, int intMoboDev, int intSeed)
        {
            return ((intCPUYear + intHDDMonthDay + intMoboDev) * intSeed);
        }

        public static int GetMonth(int intMonthDay)
        {
            
            // Takes everything except the last two digits as the month, so 1231 gives 12.
            return intMonthDay / 100;
        }

        public static int GetDay(int intMonthDay)
        {
            int intMonth = 0;
            string strMonthDay = intMonthDay.ToString();

            // Takes the last two characters as the day, so 1231 gives 31.
            if (!int.TryParse(strMonthDay.Substring(strMonthDay.Length - 2), out intMonth))
            {
                intMonth = 00;
            }

            return intMonth;
        }

        public static int GetSeed(string strKey)
        {
            int intSeed = 0;

            // The seed is the single leading digit of the fourth key field, so "748000" gives seed
            // 7; a non-digit gives 0.
            if (!int.TryParse(strKey.Substring(0,1), out intSeed))
            {
                intSeed = 0;
            }

            return intSeed;
        }

        public static int GetID(string strKey)
        {
            int intID = 0;

            // The ID is everything after the seed digit, so "748000" gives 48000.
            if (!int.TryParse(strKey.Substring(1), out intID))
            {
                intID = 0;
            }

            return intID;
        }

        public static bool ValidateLicenseKey(string strLicKey)
        {
            bool bStatus = true;
            string[] strParts = strLicKey.Split('-');
            
            if (strParts.Length == 5)
            {
                int intCPUYear, intHDDMonthDay, intMoboDev, intSeed, intIDCheck, intKeyCheck;

                if (int.TryParse(strParts[0], out intCPUYear))
                {
                    if (int.TryParse(strParts[1], out intHDDMonthDay))
                    {
                        if (int.TryParse(strParts[2], out intMoboDev))
                        {
                            intSeed = GetSeed(strParts[3]);
                            int intKeyID = GetID(strParts[3]);
                            
                            // A zero seed is rejected here, which also keeps DecodeIDDataSeed from
                            // dividing by zero.
                            if (intSeed != 0)
                            {
                                intKeyCheck = clsLicense.DoKeyCheck(intCPUYear, intHDDMonthDay, intMoboDev, intSeed);

                                if (int.TryParse(strParts[4], out intIDCheck))
                                {
                                    if (intIDCheck == intKeyCheck)
                                    {
                                        // Uses the fingerprint values already held in clsSettings,
                                        // so they must be set before validation runs.
                                        int intLocalID = DoIDCheck(clsSettings.intProcessorID, clsSettings.intDriveID, clsSettings.intMoboID, intSeed);

                                        if (intKeyID == intLocalID)
                                        {
                                            // Each field is decoded with the same hardware ID it
                                            // was encoded with: processor for the year, drive for
                                            // month and day, and board for the device count.
                                            intCPUYear = DecodeIDDataSeed(intCPUYear, clsSettings.intProcessorID, intSeed);
                                            intHDDMonthDay = DecodeIDDataSeed(intHDDMonthDay, clsSettings.intDriveID, intSeed);
                                            intMoboDev = DecodeIDDataSeed(intMoboDev, clsSettings.intMoboID, intSeed);
                                            int intLicMonth = GetMonth(intHDDMonthDay);
                                            int intLicDay = GetDay(intHDDMonthDay);
                                            // The clsSettings values change only when every check
                                            // passes; a rejected key leaves the earlier values in
                                            // place.
                                            clsSettings.intLicYear = intCPUYear;
                                            clsSettings.intLicMonth = intLicMonth;
                                            clsSettings.intLicDay = intLicDay;
                                            clsSettings.intLicDev = intMoboDev;
                                            clsSettings.strLicKey = strLicKey;
                                        } else
                                        {
                                            bStatus = false;
                                        }
                                    } else
                                    {
                                        bStatus = false;
                                    }

                                } else
                                {
                                    bStatus = false;
                                }
                            } else
                            {
                                bStatus = false;
                            }
                        } else
                        {
                            bStatus = false;
                        }
                    } else
                    {
                        bStatus = false;
                    }
                } else
                {
                    bStatus = false;
                }
            } else
            {
                bStatus = false;
            }

            return bStatus;
        }


    }
}
