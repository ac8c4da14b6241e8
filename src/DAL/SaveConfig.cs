using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using BetaSysApp;
namespace ARCHIVE_SYS.DAL
{
    class SaveConfig
    {
        /// <summary>
        /// To Read  a Value from registry
        /// </summary>
        /// <param name="AGENCY_NAME">strRootKeyName</param>
        /// <param name="sKeyName">strKeyName your key to read</param>
        /// <returns>Value</returns>
        public string RegGetSetting(string AGENCY_NAME, string sKeyName)
        {
            string RValue = "";
            try
            {
                // CreateSubKey opens or creates the key, so reading a setting also creates it. A
                // missing value makes ToString throw, and the empty catch then returns "".
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\" + AGENCY_NAME))
                    if (rk != null)
                        RValue = rk.GetValue(sKeyName).ToString();
                    else
                        MessageBox.Show("there is no registry data");
            }
            catch (Exception)
            {
            }
            return RValue;
        }
        /// <summary>
        /// Reads the host name from the registry, falling back to the machine name
        /// </summary>
        /// <returns>Host name</returns>
        public string RegHostName()
        {
            // read machine name
            string pcName = SystemInformation.ComputerName;
            try
            {
                // Under HKLM this needs write access. The HOST_NAME value of the ACCOUNT subkey is
                // stored with the machine name when missing and read back after. Any failure
                // leaves the machine name as the result.
                RegistryKey rk = Registry.LocalMachine.CreateSubKey("SOFTWARE\\BETASYS\\ACCOUNT", RegistryKeyPermissionCheck.Default);
                if (rk.GetValue("HOST_NAME") == null)
                {
                    rk.SetValue("HOST_NAME", pcName);
                }
                else
                {
                    pcName = rk.GetValue("HOST_NAME", "").ToString();
                }
                rk.Close();
            }
            catch (Exception)
            {

            }
            return pcName;
        }
        /// <summary>
        /// To Save a Value into registry
        /// </summary>
        /// <param name="AGENCY_NAME"></param>
        /// <param name="sKeyName"></param>
        /// <param name="sValue"></param>
        public void RegSaveSetting(string AGENCY_NAME, string sKeyName, string sValue)
        {
            try
            {
                // The per-user key is created when it is missing. Errors are swallowed, so a
                // failed save is silent.
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\" + AGENCY_NAME))
                    rk.SetValue(sKeyName, sValue);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns "" when BSysProKey throws.
        /// </summary>
        public string GetSerialPrpodect(string SysProdectClass, string SysProdectdbType)
        {
            string SystemKey = "";
            try
            {
                BSysProKey bsproKey = new BSysProKey();

                 string SysID = bsproKey.GetSystemSerial(SysProdectClass, SysProdectdbType, "");

                 SystemKey = SysID;
            }
            catch (Exception)
            {
            }
            return SystemKey;
        }

        /// <summary>
        /// Exceptions from BSysProKey are not caught here, so they reach the caller.
        /// </summary>
        public bool CheckSerialKey(string strProdect, string SysProdectClass, string SysProdectdbType)
        {
            BSysProKey bsysKey = new BSysProKey();
            return bsysKey.GetSystemRigersration(strProdect, SysProdectClass, SysProdectdbType, "", "", ""); ;
        }
    }
}
