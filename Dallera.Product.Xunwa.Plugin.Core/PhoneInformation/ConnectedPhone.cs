/*
 * Detects the phone attached over adb once and caches the result in static fields. It restarts the
 * adb server, lists the devices and reads four system properties. It then resolves a model name
 * through the settings map, a second property and a few hard-coded overrides, and sets IsMTKPhone
 * when that model appears in Const.MTKPhone. Any exception is logged and leaves the fields as they
 * were when it occurred.
 */
using Dallera.Product.Xunwa.Plugin.Core.CallADB;
using System;

namespace Dallera.Product.Xunwa.Plugin.Core.PhoneInformation
{
    public static class ConnectedPhone
    {
        public static string TempDirPath = string.Empty;
        public static string PhoneModel = string.Empty;

        public static bool IsMTKPhone = false;
        public static bool isLewa = false;

        /// <summary>
        /// 获取手机型号等信息
        /// </summary>
        /// <returns></returns>
        public static void GetPhone()
        {
            try
            {
                if (!string.IsNullOrEmpty(PhoneModel))  // 如果获取过没退出就不继续获取了
                {
                    return;
                }

                // Invoke hands back standard error when standard output is empty, so the error
                // markers below may come from either stream.
                ADBCommand.CallADB.Invoke("kill-server");
                string ResultADB = ADBCommand.CallADB.Invoke("devices");

                if (string.IsNullOrEmpty(ResultADB))
                {
                    return;
                }

                if (ResultADB.Contains("error: device not found") ||
                    ResultADB.Contains("getprop: not found") ||
                    ResultADB.Contains("error: protocol fault") ||
                    ResultADB.Contains("adb server is out of date") ||
                    ResultADB.Contains("ADB server didn't ACK")
                    )
                {
                    return;
                }

                // Each property value is upper-cased here, which is why the failure markers below
                // are tested in upper case.
                string device = ADBCommand.CallADB.Invoke("shell getprop ro.product.device").ToUpper().Trim(); //DOOV_L1
                string displayName = ADBCommand.CallADB.Invoke("shell getprop ro.build.display.id").ToUpper().Trim();
                string lewadevice = ADBCommand.CallADB.Invoke("shell getprop ro.lewa.device").ToUpper().Trim();
                string model = ADBCommand.CallADB.Invoke("shell getprop ro.product.model").ToUpper().Trim();

                //如果获取为空或者设备在被adb占用保持就显示为空，否则设备占用后release Client时会死
                if (string.IsNullOrEmpty(device) || device.Contains("DAEMON NOT RUNNING") || device.Contains("GETPROP: NOT FOUND") || device.StartsWith("ERROR:"))
                {
                    return;
                }

                isLewa = !string.IsNullOrEmpty(lewadevice);//含有ro.lewa.device的属性即为lewaos定制机

                // GetMappedModelType does not return null for a non-empty device, so the fallback
                // to the second property applies only when the mapped display name itself is
                // empty.
                PhoneModel = GetMappedModelType(device);

                //获取匹配的型号

                if (string.IsNullOrEmpty(PhoneModel))
                {
                    PhoneModel = GetMappedModelType(lewadevice);
                }

                // Mapped names come back upper-cased from the settings, and unmapped ones are the
                // upper-cased property, so this upper-case test matches either; the overrides then
                // assign mixed-case names.
                if (PhoneModel.ToUpper().Trim() == "JIAYU_G2")
                {
                    if (displayName.IndexOf("G2H") > -1)
                    {
                        PhoneModel = "JiaYu_G2H";
                    }
                    else if (displayName.IndexOf("G2L") > -1)
                    {
                        PhoneModel = "JiaYu_G2L";
                    }
                }
                // These checks run after the mapping and replace its result whenever both the
                // device and the model properties match.
                if (device.ToUpper() == "H958" && model.ToUpper() == "JY-G3")
                {
                    PhoneModel = "JiaYu_G3";
                }
                if (device.ToUpper() == "H958" && model.Contains("DREAM X"))
                {
                    PhoneModel = "Dream X";
                }

                // IsMTKPhone is only ever set to true in this method and is not cleared here.
                foreach (string phonename in Const.MTKPhone)
                {
                    if (PhoneModel.ToUpper().Trim() == phonename.Trim().ToUpper())
                    {
                        IsMTKPhone = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFun.WriteErrorLog("Get the phone info error:" + ex.ToString());
            }
        }

        /// <summary>
        /// 获取匹配服务器上的手机型号对应的表示
        /// </summary>
        /// <param name="modelTypeFromAdb">ADB读取到的原始型号</param>
        /// <returns>匹配的型号标识</returns>
        public static string GetMappedModelType(string modelTypeFromAdb)
        {
            // Returns null for null or empty input; otherwise the trimmed upper-case value is
            // looked up, e.g. " ab1 " becomes "AB1" and yields its display name, or "AB1" itself
            // when it is unmapped.
            if (!string.IsNullOrEmpty(modelTypeFromAdb))
            {
                modelTypeFromAdb = modelTypeFromAdb.Trim().ToUpper();
            }
            else
            {
                return null;
            }

            string phoneModel = string.Empty;
            if (Const.SupportPhones.TryGetValue(modelTypeFromAdb, out phoneModel))
            {
                return phoneModel;
            }
            else
            {
                return modelTypeFromAdb;
            }
        }
    }
}
