/*
 * Generates and checks a two-stage license. A serial key is made by RC2-encrypting a fixed text
 * under a random key, with an IV taken from a validated S/C pattern string. A registration key is
 * made by RC2-encrypting another fixed text, with the key cut from the serial and the IV cut from
 * a hardware ID built from WMI processor and volume data. Check_Register_Key recomputes the
 * registration key, compares it with the one supplied and, on a match, stores the system ID,
 * serial and registration key in the current user's registry, which Is_Registered can later
 * recheck. Most failures return false and leave a message in sErrorMessage.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Security;
using Microsoft.Win32;
using System.Management;

namespace KeyGenerateClassLibrary
{
    public class KeyGenerate
    {
        /// <summary>
        /// Shared by the crypto methods. Get_Serial_Key, Get_Reg_Key and Check_Register_Key each
        /// replace it with a new provider, while Check_Serial_Key reuses whichever one was created
        /// last and returns false through its catch if none exists yet.
        /// </summary>
        private RC2CryptoServiceProvider RC2Obj;
        /// <summary>
        /// Random key from the most recent Get_Serial_Key call; the serial text does not contain
        /// it.
        /// </summary>
        private byte[] bSecretKey;
        /// <summary>
        /// Set only by Get_Serial_Key and compared by Check_Serial_Key, so that check needs a prior
        /// serial generation on the same instance.
        /// </summary>
        private string sPlainText;
        /// <summary>
        /// Holds the message of the last failure; successful calls do not clear it.
        /// </summary>
        public string sErrorMessage = String.Empty;

        public string Set_Initial_MatrixFormat() //Set Initial Matrix Format
        {
            string sRelMatrix;
            
            // 20 letters joined by 19 dashes, 39 characters, exactly the shape Check_MatrixFormat
            // accepts.
            sRelMatrix = "S-S-C-S-C-C-S-S-C-S-S-C-S-C-C-C-S-C-S-S";
            
            return sRelMatrix;
        }

        public byte[] GetSecretKey() // Get Secret Key
        {
            ASCIIEncoding objASCIIEncoding = new ASCIIEncoding();
            // One byte per character of the fixed literal.
            return objASCIIEncoding.GetBytes("YOUR_SECRET_KEY_");
        }
        
        public bool Get_Serial_Key(string sMatrixFormat, out string sEncryptData) // Encryption
        {
            sEncryptData = String.Empty;

            if (!Check_MatrixFormat(sMatrixFormat))
                return false;

            RC2Obj = new RC2CryptoServiceProvider();
            // With dashes removed, 20 letters remain and Substring(4,8) takes letters 5 to 12. For
            // the default matrix SSCSCCSSCSSCSCCCSCSS this gives CCSSCSSC: eight ASCII bytes,
            // matching the 8-byte IV that RC2's 64-bit block requires.
            sMatrixFormat = sMatrixFormat.Replace("-", "").Substring(4,8); // Remove seperator also Skip four characters
            RC2Obj.IV = Encoding.UTF8.GetBytes(sMatrixFormat); // Set IV using Format chars
            // The key is random, so each call gives a different serial for the same matrix.
            RC2Obj.GenerateKey(); // To create new secret key for Serial Number data
            bSecretKey = RC2Obj.Key; // set the secret key to the obj.
            sPlainText = "igtyossk";  // text to be encrypted by this algoritm
            
            try
            {
                byte[] bPlainText = Encoding.UTF8.GetBytes(sPlainText);//Encode the palain script text into bytes
                ICryptoTransform ICT = RC2Obj.CreateEncryptor(RC2Obj.Key, RC2Obj.IV); //Creating Encryptor

                // Eight plaintext bytes plus a full block of PKCS7 padding, the default, give 16
                // cipher bytes, so the serial is 24 Base64 characters ending in ==. Get_Reg_Key
                // needs at least 15 of them to cut its key.
                sEncryptData = Convert.ToBase64String(ICT.TransformFinalBlock(bPlainText, 0, bPlainText.Length));
            }
            catch (Exception e)
            {
                sErrorMessage = e.Message;
                return false;
            }
            return true;
        }

        private bool Check_MatrixFormat(string sMatrix)
        {
            // A null argument throws here instead of returning false.
            if (sMatrix.Equals(String.Empty) || sMatrix.Equals(""))
            {
                sErrorMessage = "Invalid Matrix Content,Empty Matrix !!!";
                return false;
            }
            if (sMatrix.Length < 39 || sMatrix.Length > 39)
            {
                sErrorMessage = "Invalid Matrix Length , Use Format Matrix with 39 charcter Length ";
                return false;
            }
            // Together with the length check, these rules force a letter at every even index and a
            // dash at every odd one: no doubled dashes, no adjacent letters and letters at both
            // ends leave exactly 20 letters and 19 dashes.
            if (sMatrix.Contains("--"))
            {
                sErrorMessage = "Invalid Matrix Content,Use only 'S' and 'C' letters";
                return false;
            }
            if (sMatrix.Contains("SC") || sMatrix.Contains("CC") || sMatrix.Contains("CS") || sMatrix.Contains("SS"))
            {
                sErrorMessage = "Invalid Matrix Content,Use '-' as a seperator";
                return false;
            }
            if (sMatrix.StartsWith("-") || sMatrix.EndsWith("-"))
            {
                sErrorMessage = "Invalid Matrix Content,Use only 'S' and 'C' letters";
                return false;
            }

            // Catches any character other than S, C and dash, which the pattern checks above do
            // not rule out.
            for (int iterate = 0; iterate < sMatrix.Length; iterate++)
            {
                if (sMatrix[iterate] != 'S' && sMatrix[iterate] != 'C' && sMatrix[iterate] != '-')
                {
                    sErrorMessage = "Invalid Matrix Content,Use only 'S' and 'C' letters and '-' as a seperator";
                    return false;

                }
            }
            return true;
        }

        private bool Check_Serial_Key(string sDecryptedData, string sMatrixFormat) // Decryption
        {
            string sDecryptedDataTest = String.Empty;

            if (sDecryptedData == String.Empty || sDecryptedData == "")
                return false;
            
            if (!Check_MatrixFormat(sMatrixFormat))
                return false;

            try
            {
                sMatrixFormat = sMatrixFormat.Replace("-","").Substring(4,8); // Remove seperator also Skip four characters
                RC2Obj.IV = Encoding.UTF8.GetBytes(sMatrixFormat); // Set IV using Format chars
                // The UTF-8 bytes of serial characters 7 to 14 give an 8-byte, 64-bit RC2 key;
                // non-ASCII input would change the byte count.
                RC2Obj.Key = Encoding.UTF8.GetBytes(sDecryptedData.Substring(7, 8)); // Get 8 Characters from position 7 for RC2 KEy Generation
                byte[] bCipherText = Convert.FromBase64String(sDecryptedData);//encoding encrypted text into bytes
                ICryptoTransform ICT = RC2Obj.CreateDecryptor(RC2Obj.Key, RC2Obj.IV);//Creating Decrpytor
                sDecryptedDataTest = Encoding.UTF8.GetString(ICT.TransformFinalBlock(bCipherText, 0, bCipherText.Length));
            }
            catch (Exception e)
            {
                sErrorMessage = e.Message;
                return false;
            }
            // Succeeds only if decryption yields the text stored by Get_Serial_Key.
            if (sDecryptedDataTest != sPlainText)
                return false;
            return true;
        }

        public bool Get_Reg_Key(string sSystemID, string sSerialNumber, string sMatrixFormat, out string sRegKey) // Encryption
        {
            sRegKey = String.Empty;
            try
            {
                RC2Obj = new RC2CryptoServiceProvider();
                // Needs a system ID of at least 20 characters; a shorter one throws
                // ArgumentOutOfRangeException, which the catch turns into false. With a
                // 16-character processor ID, the second slice is the first four characters of the
                // volume serial.
                RC2Obj.IV = Encoding.UTF8.GetBytes(sSystemID.Substring(0, 4) + sSystemID.Substring(16, 4)); // Set IV using System ID chars: first 4 and 4 from position 16
                // Key and IV both come from the inputs, so the same system ID and serial always
                // give the same registration key; the check methods depend on this.
                RC2Obj.Key = Encoding.UTF8.GetBytes(sSerialNumber.Substring(7, 8)); // Set Key using 8 chars of Serial number from position 7
                byte[] bPlainText = Encoding.UTF8.GetBytes("kdhnUmbO");//Encode the palain script text into bytes
                ICryptoTransform ICT = RC2Obj.CreateEncryptor(); //Creating Encryptor

                sRegKey = Convert.ToBase64String(ICT.TransformFinalBlock(bPlainText, 0, bPlainText.Length));
                // Dashes split the 24 Base64 characters into groups of 5-5-5-5-4. Each index
                // counts the dashes already inserted, giving a 28-character key.
                sRegKey = sRegKey.Insert(5, "-");
                sRegKey = sRegKey.Insert(11, "-");
                sRegKey = sRegKey.Insert(17, "-");
                sRegKey = sRegKey.Insert(23, "-"); 
            }
            catch (Exception e)
            {
                sErrorMessage = e.Message;
                return false;
            }
            return true;
        }

        public string Get_System_ID()
        {
            string sSystemID = String.Empty;

            // The hardware ID is the processor ID followed by the C: volume serial; WMI failures
            // here are not caught.
            string sHDDSerial = GetHDDSerialNumber("C");
            string sCPUID =  GetCPUId();

            sSystemID = sCPUID + sHDDSerial;

            return sSystemID;
        }

        private string GetHDDSerialNumber(string drive)
        {
            ManagementObject disk = new ManagementObject("Win32_LogicalDisk.DeviceID=\"" + drive + ":\"");
            disk.Get();
            //return the serial number  
            return disk["VolumeSerialNumber"].ToString();
        }
        private string GetCPUId()
        {
            string cpuInfo = String.Empty;
            ManagementClass managClass = new ManagementClass("Win32_Processor");
            ManagementObjectCollection managCollec = managClass.GetInstances();

            foreach (ManagementObject managObj in managCollec)
            {
                // Keeps the first non-empty ProcessorId and ignores later processors; with no
                // instances the result is empty.
                if (cpuInfo == String.Empty)
                {
                    // Get only the first CPU's ID
                    cpuInfo = managObj.Properties["ProcessorId"].Value.ToString();
                }
            }
            return cpuInfo;
        }

        public bool Check_Register_Key(string sSystemID, string sSerialKey, string sRegKeyTest) 
        {
            try
            {
                RC2Obj = new RC2CryptoServiceProvider();
                // Repeats Get_Reg_Key's derivation, so the result matches it for the same inputs.
                RC2Obj.IV = Encoding.UTF8.GetBytes(sSystemID.Substring(0, 4) + sSystemID.Substring(16, 4)); // Set IV using System ID chars: first 4 and 4 from position 16
                RC2Obj.Key = Encoding.UTF8.GetBytes(sSerialKey.Substring(7, 8)); // Set Key using 8 chars of Serial number from position 7
                string sRegKey;
                byte[] bPlainText = Encoding.UTF8.GetBytes("kdhnUmbO");//Encode the palain script text into bytes
                ICryptoTransform ICT = RC2Obj.CreateEncryptor(); //Creating Encryptor

                sRegKey = (Convert.ToBase64String(ICT.TransformFinalBlock(bPlainText, 0, bPlainText.Length)));
                sRegKey = sRegKey.Insert(5, "-");
                sRegKey = sRegKey.Insert(11, "-");
                sRegKey = sRegKey.Insert(17, "-");
                sRegKey = sRegKey.Insert(23, "-"); 
               
                // The comparison is exact and case-sensitive, dashes included. If saving fails,
                // SaveRegisterData's message stays in sErrorMessage.
                if (sRegKey == sRegKeyTest)
                {
                    if (SaveRegisterData(sSystemID, sSerialKey, sRegKey))
                        return true;
                    return false;
                }
                sErrorMessage = "Invalid Serial Number or Registration Key";
                return false;
            }
            catch (Exception e)
            {
                sErrorMessage = e.Message;
                return false;
            }
        }
        private bool SaveRegisterData(string sSystemID, string sSerialKey, string sRegKey)
        {
            try
            {
                RegistryKey reg = Registry.CurrentUser;
                // Opens or creates the subkey; the three values written here are what the
                // one-argument Is_Registered reads back.
                RegistryKey regKey = reg.CreateSubKey(@"SOFTWARE\LeakBuster 2.5\REGISTRATION");
                regKey.SetValue("REG_KEY", sRegKey);
                regKey.SetValue("SYSTEM_ID", sSystemID);
                regKey.SetValue("SERIAL_KEY", sSerialKey);
                return true;
            }
            catch (Exception e)
            {
                sErrorMessage="Writing Registry :" + e.Message;
                return false;
            }
        }

        public bool Is_Registered(string sMatrixFormat,string sSystemID,string sSerialKey, string sRegKey)
        {
            string sNewRegKey="";
            if (!Get_Reg_Key(sSystemID, sSerialKey, sMatrixFormat, out sNewRegKey))
                return false;
            // && short-circuits, so the WMI hardware query runs only after the key matches, tying
            // the registration to the current machine. Exceptions from that query are not caught
            // here.
            if (sNewRegKey == sRegKey && sSystemID == Get_System_ID())
                return true;
            return false;
        }
        public bool Is_Registered(string sMatrixFormat) // Check Form Registry
        {
            try
            {
                string sRegKey;
                RegistryKey reg = Registry.CurrentUser;
                RegistryKey regKey = reg.CreateSubKey(@"SOFTWARE\LeakBuster 2.5\REGISTRATION");
                // Fail is the default returned when REG_KEY is absent and serves as the
                // not-registered marker.
                sRegKey = regKey.GetValue("REG_KEY","Fail").ToString();
                
                if (sRegKey == "Fail")
                    return false;
                // If REG_KEY exists but either of these values does not, ToString throws and the
                // catch returns false.
                string sSystemID = regKey.GetValue("SYSTEM_ID").ToString();
                string sSerialKey = regKey.GetValue("SERIAL_KEY").ToString();
                sRegKey = regKey.GetValue("REG_KEY").ToString();
                string sRegKeyTest = "";
                // The return value is ignored. On failure sRegKeyTest stays empty, so the
                // comparison fails for any non-empty stored key. This overload only checks the
                // stored values against each other and does not query the current hardware.
                Get_Reg_Key(sSystemID, sSerialKey, sMatrixFormat, out sRegKeyTest);
                if (sRegKey == sRegKeyTest)
                    return true;
                return false;
            }
            catch (Exception e)
            {
                sErrorMessage="Writing Registry :" + e.Message;
                return false;
            }
        }
    }
}
