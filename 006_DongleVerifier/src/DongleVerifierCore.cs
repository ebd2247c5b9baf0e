using System;
using System.Security.Cryptography;
using System.Management;
using System.IO;
using DongleCreatorSub;

namespace DongleVerifier
{
    /// <summary>
    /// Checks a license file against a dongle's hardware ID and a public key, keeping the outcome
    /// and the license data for later queries; both constructors run the checks at once, and
    /// RetryAuthentication can repeat the USB scan.
    /// </summary>
    public class DongleVerifierCore
    {
        /// <summary>
        /// Result of the last device-plus-license check; IsAuthenticationSucceeded returns it, and
        /// RetryAuthentication overwrites it.
        /// </summary>
        bool pIsLicenseOK = false;
        /// <summary>
        /// Result of VerifySystem, set once per constructor and not changed by RetryAuthentication.
        /// </summary>
        bool pIsDongleVerifierOK = false;

        /// <summary>
        /// Key handed to DecodeString for each entry of d8Hje38d7IsSl before the entries are joined
        /// and checked.
        /// </summary>
        string pSystemSecretKey = "SYSTEM_SECRET_KEY_PLACEHOLDER";
        string pPublicKey = "";
        string pApplicationName = "";
        string pStartUpPath = "";
        /// <summary>
        /// Starts as a fresh instance, so the getters and VerifySystem still have an object when no
        /// license file is ever read.
        /// </summary>
        TYP_DCLICENSE pLicenseData = new TYP_DCLICENSE();

        public DongleVerifierCore(string PublicKey, string ApplicationName, string StartUpPath)
        {
            pPublicKey = PublicKey;
            pApplicationName = ApplicationName;
            pStartUpPath = StartUpPath;

            try
            {
                // Any exception from the WMI queries, file reading or decoding is caught here and
                // counts as a failed check rather than stopping construction.
                pIsLicenseOK = Verify(ApplicationName, ref pLicenseData);
            }
            catch (Exception)
            {
                pIsLicenseOK = false;
            }

            // Runs whatever Verify returned, on the data last read into pLicenseData, or on the
            // default instance if no file was read.
            pIsDongleVerifierOK = VerifySystem(ref pLicenseData, pPublicKey);

        }

        /// <summary>
        /// Reads one given file and pairs it with a given device ID instead of scanning USB drives;
        /// exceptions from this path are not caught here.
        /// </summary>
        public DongleVerifierCore(string PublicKey, string ApplicationName, string StartUpPath, string VirtualFilePath, string VirtualDeviceID)
        {
            pPublicKey = PublicKey;

            pIsLicenseOK = Verify2(ApplicationName, ref pLicenseData, VirtualFilePath, VirtualDeviceID);
            pIsDongleVerifierOK = VerifySystem(ref pLicenseData, pPublicKey);

        }

        /// <summary>
        /// Walks USB disks to their partitions and then to their logical disks, and tries the
        /// license file on each volume, returning true at the first one that passes VerifyInternal.
        /// </summary>
        private bool Verify(string AppName, ref TYP_DCLICENSE refLicenseData)
        {
            string l_PublicKey = pPublicKey;

            DongleCreatorSubClass l_objSub = new DongleCreatorSubClass();

            using (ManagementObjectSearcher objDriveInfo = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_DiskDrive Where InterfaceType='USB'"))
            {

                // ドライブ情報取得
                ManagementObjectCollection objDItems = objDriveInfo.Get();

                foreach (System.Management.ManagementObject objDItem in objDItems)
                {

                    string strDeviceId = objDItem.GetPropertyValue("DeviceID").ToString();

                    // ドライブ情報に含まれるパーティション情報を取得
                    objDriveInfo.Query.QueryString = "ASSOCIATORS OF {Win32_DiskDrive.DeviceID='" + strDeviceId + "'} WHERE AssocClass = Win32_DiskDriveToDiskPartition";
                    // The same searcher is reused by changing its query string, so each Get runs
                    // the latest query.
                    ManagementObjectCollection objPInfos = objDriveInfo.Get();

                    // ドライブ情報が取得できたら
                    if (objPInfos.Count != 0)
                    {
                        foreach (System.Management.ManagementObject objPInfo in objPInfos)
                        {
                            // 得た情報からデバイス名のみを取得
                            string strPId = objPInfo.GetPropertyValue("DeviceID").ToString();

                            // ドライブとパーティション間の情報から論理ディスク情報を取得
                            objDriveInfo.Query.QueryString = "ASSOCIATORS OF {Win32_DiskPartition.DeviceID='" + strPId + "'} WHERE AssocClass = Win32_LogicalDiskToPartition";
                            ManagementObjectCollection objLInfos = objDriveInfo.Get();

                            // パーティション情報が取得できたら
                            if (objLInfos.Count != 0)
                            {
                                foreach (System.Management.ManagementObject objLInfo in objLInfos)
                                {
                                    // 得た情報からデバイス名のみを取得
                                    string volume = objLInfo.GetPropertyValue("DeviceID").ToString();
                                    string pnpid = objDItem.GetPropertyValue("PNPDeviceID").ToString();
                                    // For volume "E:" and AppName "App" this gives
                                    // "E:\EasyDongleCreator\App\Authentication.xml".
                                    string fullPath = volume + "\\EasyDongleCreator\\" + AppName + "\\Authentication.xml";


                                    if (File.Exists(fullPath) == true)
                                    {
                                        //XMLファイルデータの取得
                                        refLicenseData = l_objSub.Execute_DataDeserialize(fullPath);
                                        // Each file read replaces refLicenseData, so after a
                                        // failed scan it holds the last file read, not the default
                                        // instance.
                                        if (refLicenseData.d8Hje38d7IsSl != null)
                                        {
                                            // The device ID is the part of PNPDeviceID after its
                                            // last backslash, so "A\B\XYZ" gives "XYZ"; with no
                                            // backslash pos is -1 and Substring(0) keeps the whole
                                            // string.
                                            int pos = pnpid.LastIndexOf('\\');
                                            string l_DecodesDongleId = "";

                                            // Decoded pieces are joined in list order, so the
                                            // order of entries in the file matters.
                                            foreach (string dongle_id_tmp in refLicenseData.d8Hje38d7IsSl)
                                            {
                                                l_DecodesDongleId += l_objSub.DecodeString(dongle_id_tmp, pSystemSecretKey);
                                            }

                                            string dongle_id = pnpid.Substring(pos + 1);
                                            // A failure here does not stop the scan; later
                                            // partitions and drives are still tried.
                                            bool res = VerifyInternal(dongle_id, ref refLicenseData, l_PublicKey, l_DecodesDongleId);
                                            if (res == true)
                                            {
                                                return res;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same decode-and-check steps as Verify, but for a single file and a caller-supplied
        /// device ID.
        /// </summary>
        private bool Verify2(string AppName, ref TYP_DCLICENSE refLicenseData, string VirtualFilePath, string VirtualDeviceID)
        {
            string l_PublicKey = pPublicKey;

            DongleCreatorSubClass l_objSub = new DongleCreatorSubClass();

            if (File.Exists(VirtualFilePath) == true)
            {
                refLicenseData = l_objSub.Execute_DataDeserialize(VirtualFilePath);
                if (refLicenseData.d8Hje38d7IsSl != null)
                {
                    string l_DecodesDongleId = "";

                    foreach (string dongle_id_tmp in refLicenseData.d8Hje38d7IsSl)
                    {
                        l_DecodesDongleId += l_objSub.DecodeString(dongle_id_tmp, pSystemSecretKey);
                    }

                    bool res = VerifyInternal(VirtualDeviceID, ref refLicenseData, l_PublicKey, l_DecodesDongleId);
                    if (res == true)
                    {
                        return res;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Three signature checks run in order, each only if the one before passed: first the
        /// device ID against the joined decoded string, then two field pairs from the license data,
        /// all with the same public key.
        /// </summary>
        static bool VerifyInternal(string dongle_id, ref TYP_DCLICENSE refLicenseData, string PublicKey, string DecodesDongleId)
        {
            DongleCreatorSubClass l_objSub = new DongleCreatorSubClass();

            bool res = false;
            if (l_objSub.VerifyDigitalSignature(dongle_id, DecodesDongleId, PublicKey) == true)
                if (l_objSub.VerifyDigitalSignature(refLicenseData.Ldew64JMpeuDi, refLicenseData.sLdDI3hjAlfyhwRE, PublicKey) == true)
                    if (l_objSub.VerifyDigitalSignature(refLicenseData.nIjde4eJEeWQf, refLicenseData.Sneee8EEewe1QZ, PublicKey) == true)
                    {

                        res = true;
                    }
            return res;
        }

        /// <summary>
        /// One signature check on the ajr8UUY8weEg42hHHZq and airSi8rp2iaYIGhsdSs fields; it does
        /// not look at any device ID.
        /// </summary>
        static bool VerifySystem(ref TYP_DCLICENSE refLicenseData, string PublicKey)
        {


            DongleCreatorSubClass l_objSub = new DongleCreatorSubClass();

            bool res = false;
            if (l_objSub.VerifyDigitalSignature(refLicenseData.ajr8UUY8weEg42hHHZq, refLicenseData.airSi8rp2iaYIGhsdSs, PublicKey) == true)
            {

                res = true;
            }

            return res;
        }



        /// <summary>
        /// Repeats only the USB scan with the stored application name; the VerifySystem result from
        /// construction is kept as it was.
        /// </summary>
        public bool RetryAuthentication()
        {
            try
            {
                pIsLicenseOK = Verify(pApplicationName, ref pLicenseData);
            }
            catch (Exception)
            {
                pIsLicenseOK = false;
            }

            return pIsLicenseOK;
        }

        public bool IsAuthenticationSucceeded() { return pIsLicenseOK;}
        public string GetUserName() { return pLicenseData.UserName; }
        public string GetOrganization() { return pLicenseData.OrganizationName; }
        /// <summary>
        /// Returns the field whose signature was checked third in VerifyInternal.
        /// </summary>
        public string GetEdition() { return pLicenseData.nIjde4eJEeWQf; }
        /// <summary>
        /// Returns the field whose signature was checked second in VerifyInternal.
        /// </summary>
        public string GetLicenseLimit() { return pLicenseData.Ldew64JMpeuDi; }

    }

}
