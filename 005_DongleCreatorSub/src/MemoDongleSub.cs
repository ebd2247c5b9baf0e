/*
 * Creates RSA key pairs as XML strings, signs and verifies UTF-8 text with SHA1 under PKCS#1 v1.5,
 * and encrypts or decrypts short strings with RSA, always passing binary results as Base64. It
 * also writes and reads either a plain string or a TYP_DCLICENSE record as XML files, reporting
 * failure through TYP_SERIALIZE_ERROR_CODE, an empty string or a null field instead of exceptions.
 * The key halves from CreateKeys must be paired: the private XML for signing and decrypting, the
 * public XML for verifying and encrypting. A separate check compares the current removable drives
 * with the list kept from its last reported change.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DongleCreatorSub
{
    public class DongleCreatorSubClass
    {     
        /// <summary>
        /// Every call yields a new pair of the provider's default size, and the private XML also
        /// carries the public parameters, so SecretKey can stand wherever PublicKey is expected.
        /// </summary>
        public void CreateKeys(out string PublicKey, out string SecretKey)
        {
            RSACryptoServiceProvider pRSACryptoServiceProvider = new RSACryptoServiceProvider();

            PublicKey = pRSACryptoServiceProvider.ToXmlString(false);
            SecretKey = pRSACryptoServiceProvider.ToXmlString(true);
        }

        /// <summary>
        /// Any failure, such as malformed key XML or a key without private parameters, returns an
        /// empty string, so the cause of a failure is lost to the caller.
        /// </summary>
        public string CreateDigitalSignature(string StrBody, string SecretKey)
        {
            string ret;

            try 
            {
                byte[] buffer = Encoding.UTF8.GetBytes(StrBody);

                SHA1Managed pSHA1Managed = new SHA1Managed();

                byte[] hashed = pSHA1Managed.ComputeHash(buffer);

                RSACryptoServiceProvider pRSACryptoServiceProvider = new RSACryptoServiceProvider();

                // Loading the XML replaces the key the constructor generated, so the signature
                // comes from the supplied key.
                pRSACryptoServiceProvider.FromXmlString(SecretKey);

                // Create an RSAPKCS1SignatureFormatter object and pass it
                // the RSACryptoServiceProvider to transfer the key information.
                RSAPKCS1SignatureFormatter RSAFormatter = new RSAPKCS1SignatureFormatter(pRSACryptoServiceProvider);

                // Set the hash algorithm to SHA1.
                RSAFormatter.SetHashAlgorithm("SHA1");

                // Create a signature for HashValue and return it.
                byte[] SignedHashValue = RSAFormatter.CreateSignature(hashed);

                ret = Convert.ToBase64String(SignedHashValue);
            } catch (Exception e)
            {
                ret = string.Empty;
            }
            return ret;
        }

        /// <summary>
        /// The hash covers the exact UTF-8 bytes, so one changed space or line ending in StrBody
        /// fails verification; malformed Base64 or key XML also returns false instead of throwing.
        /// </summary>
        public bool VerifyDigitalSignature(string StrBody, string Signature, string PublicKey)
        {
            bool ret = false;
            try 
            {
                byte[] buffer = Encoding.UTF8.GetBytes(StrBody);

                SHA1Managed pSHA1Managed = new SHA1Managed();
                byte[] hashed = pSHA1Managed.ComputeHash(buffer);

                RSACryptoServiceProvider pRSACryptoServiceProvider = new RSACryptoServiceProvider();
                pRSACryptoServiceProvider.FromXmlString(PublicKey);

                RSAPKCS1SignatureDeformatter pRSAPKCS1SignatureDeformatter = new RSAPKCS1SignatureDeformatter(pRSACryptoServiceProvider);
                pRSAPKCS1SignatureDeformatter.SetHashAlgorithm("SHA1");

                ret = pRSAPKCS1SignatureDeformatter.VerifySignature(hashed, Convert.FromBase64String(Signature));
            } catch (Exception e)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Exceptions propagate here; false selects PKCS#1 v1.5 padding instead of OAEP, which
        /// limits the input to the key size in bytes minus 11, for example 117 UTF-8 bytes with a
        /// 1024-bit key, and the random padding makes each output differ for the same text.
        /// </summary>
        public string EncodeString(string StringBody, string PublicKey)
        {
            RSACryptoServiceProvider pRSACryptoServiceProvider = new RSACryptoServiceProvider();
            pRSACryptoServiceProvider.FromXmlString(PublicKey);

            // Convert the previous string to bytes
            byte[] bytesCypherText = pRSACryptoServiceProvider.Encrypt(Encoding.UTF8.GetBytes(StringBody), false);

            // Bytes are converted to new string
            string strCypherText = Convert.ToBase64String(bytesCypherText);

            return strCypherText;
        }

        /// <summary>
        /// Needs the private half of the key that encrypted the text; bad Base64, the wrong key or
        /// a public-only key throw to the caller.
        /// </summary>
        public string DecodeString(string StringBody, string SecretKey)
        {
            // Instantiate a new Crypto Service Provider
            RSACryptoServiceProvider pRSACryptoServiceProvider = new RSACryptoServiceProvider();
            pRSACryptoServiceProvider.FromXmlString(SecretKey);

            // The string to bytes
            byte[] bytesCypherText = Convert.FromBase64String(StringBody);

            // Decrypt the bytes
            byte[] bytesPlainText = pRSACryptoServiceProvider.Decrypt(bytesCypherText, false);

            // The byte to string
            string strPlainText = Encoding.UTF8.GetString(bytesPlainText);

            return strPlainText;
        }

        /// <summary>
        /// FileMode.Create truncates an existing file, and the IOException catch comes before the
        /// general one so file errors map to their own code.
        /// </summary>
        public TYP_SERIALIZE_ERROR_CODE Execute_StrSerialize(string StringBody, string FullFileName)
        {
            XmlSerializer x = new XmlSerializer(typeof(string));
            try
            {
                FileStream fs = new FileStream(FullFileName, FileMode.Create);
                x.Serialize(fs, StringBody);
                fs.Close();
                return TYP_SERIALIZE_ERROR_CODE.ERR_NOTHING;
            }
            catch (IOException)
            {
                return TYP_SERIALIZE_ERROR_CODE.ERR_FILEIO_EXP;
            }
            catch (UnauthorizedAccessException)
            {
                return TYP_SERIALIZE_ERROR_CODE.ERR_UNAUTHORIZED_ACCESS_EXP;
            }
            catch (Exception)
            {
                return TYP_SERIALIZE_ERROR_CODE.ERR_GENERAL_EXP;
            }
        }

        /// <summary>
        /// Returns an empty string for malformed XML or denied access, so a stored empty string
        /// cannot be told apart from a failed read.
        /// </summary>
        public string Execute_StrDeserialize(string FullFileName)
        {
            string ReadFromMemory = "";

            XmlSerializer x = new XmlSerializer(typeof(string));

            try
            {
                FileStream fs = new FileStream(FullFileName, FileMode.Open);

                try
                {
                    // XmlSerializer reports malformed or mismatched content as
                    // InvalidOperationException, which this catch turns into an empty result.
                    ReadFromMemory = (string)x.Deserialize(fs);
                }
                catch (InvalidOperationException)
                {
                    ReadFromMemory = string.Empty;
                }
                fs.Close();

            }
            catch (InvalidOperationException)
            {
                ReadFromMemory = string.Empty;
            }
            catch (UnauthorizedAccessException)
            {
                ReadFromMemory = string.Empty;
            }

            return ReadFromMemory;
        }
        /// <summary>
        /// Errors during serialization map to ERR_GENERAL_EXP while the stream is still closed;
        /// errors opening the file map by exception type in the outer catches.
        /// </summary>
        public TYP_SERIALIZE_ERROR_CODE Execute_DataSerialize(TYP_DCLICENSE DataBody, string FullFileName)
        {
            TYP_SERIALIZE_ERROR_CODE ret = TYP_SERIALIZE_ERROR_CODE.ERR_NOTHING;
            XmlSerializer x = new XmlSerializer(typeof(TYP_DCLICENSE));
            try
            {
                FileStream fs = new FileStream(FullFileName, FileMode.Create);
                try
                {
                    x.Serialize(fs, DataBody);
                }
                catch ( Exception e)
                {
                    ret = TYP_SERIALIZE_ERROR_CODE.ERR_GENERAL_EXP;
                }
                fs.Close();
            }
            catch (UnauthorizedAccessException)
            {
                ret = TYP_SERIALIZE_ERROR_CODE.ERR_UNAUTHORIZED_ACCESS_EXP;
            }
            catch (IOException)
            {
                ret = TYP_SERIALIZE_ERROR_CODE.ERR_FILEIO_EXP;
            }
            catch (Exception)
            {
                ret = TYP_SERIALIZE_ERROR_CODE.ERR_GENERAL_EXP;
            }

            return ret;
        }

        /// <summary>
        /// Failure is signalled by a null d8Hje38d7IsSl, so callers must test that field instead of
        /// the return value itself.
        /// </summary>
        public TYP_DCLICENSE Execute_DataDeserialize(string FullFileName)
        {
            TYP_DCLICENSE enc = new TYP_DCLICENSE();

            XmlSerializer x = new XmlSerializer(typeof(TYP_DCLICENSE));

            try
            {
                FileStream fs = new FileStream(FullFileName, FileMode.Open);

                try
                {
                    // The assignment happens only when Deserialize returns, so on failure enc
                    // keeps the default struct built above.
                    enc = (TYP_DCLICENSE)x.Deserialize(fs);
                }
                catch (Exception)
                {
                    enc.d8Hje38d7IsSl = null;
                }

                fs.Close();

            }
            catch (Exception)
            {
                enc.d8Hje38d7IsSl = null;
            }

            return enc;
        }


        /// <summary>
        /// Snapshot of removable drives, replaced only when a change is reported; it starts empty,
        /// so the first call reports a change if any such drive exists.
        /// </summary>
        private List<DriveInfo> pDriveList = new List<DriveInfo>();

        /// <summary>
        /// Reports a change when the count differs or when any drive, compared by position, differs
        /// in name, volume label or root name; for example, two drives before and three now gives
        /// true without comparing entries.
        /// </summary>
        public bool CheckRemovableDiskChanged()
        {
            bool ret = false;
            List<DriveInfo> TempDriveList = new List<DriveInfo>();

            // Detecting Disk Drive number
            DriveInfo[] allDrives = DriveInfo.GetDrives();
            foreach (DriveInfo d in allDrives)
            {
                // Drives of Unknown type are counted together with Removable ones.
                if ((d.DriveType == DriveType.Removable) || (d.DriveType == DriveType.Unknown))
                    TempDriveList.Add(d);
            }

            if( TempDriveList.Count == pDriveList.Count )
            {
                // Compare New Drive information and Old one
                int i = 0;
                // DriveInfo.VolumeLabel throws when a drive is not ready, and this catch then
                // returns false and keeps the old snapshot, even if an earlier entry had already
                // differed.
                try
                {
                    foreach (DriveInfo td in TempDriveList)
                    {
                        if ((td.Name != pDriveList[i].Name) || (td.VolumeLabel != pDriveList[i].VolumeLabel) ||
                            (td.RootDirectory.Name != pDriveList[i].RootDirectory.Name))
                        {
                            ret = true;
                        }
                        i++;
                    }
                }catch (Exception)
                {
                    ret = false;
                }

            }else
            {
                ret = true;
            }


            // Updating the snapshot only on a change keeps the next call comparing against the
            // last reported state.
            if (true == ret)
            {
                // Backup Data overwrite
                pDriveList.Clear();
                foreach (DriveInfo td in TempDriveList)
                {
                    pDriveList.Add(td);
                }

                Console.WriteLine("Check Functinon Called");
            }

            return ret;
        }
    } 

    /// <summary>
    /// Outcome codes of the serialize methods; ERR_NOTHING means the write succeeded.
    /// </summary>
    public enum TYP_SERIALIZE_ERROR_CODE
    {
        ERR_NOTHING,
        ERR_UNAUTHORIZED_ACCESS_EXP,
        ERR_FILEIO_EXP,
        ERR_GENERAL_EXP
    } 

    /// <summary>
    /// A value type, so a returned or passed copy does not share fields with its source, although
    /// the list in d8Hje38d7IsSl is still a shared reference; XmlSerializer writes these public
    /// fields as XML elements.
    /// </summary>
    public struct TYP_DCLICENSE
    {
        public List<string> d8Hje38d7IsSl;

        public string UserName;
        public string OrganizationName;
        public string nIjde4eJEeWQf;
        public string Sneee8EEewe1QZ;
        public string Ldew64JMpeuDi;    
        public string sLdDI3hjAlfyhwRE;
        public string ajr8UUY8weEg42hHHZq;
        public string airSi8rp2iaYIGhsdSs;
    };
}
