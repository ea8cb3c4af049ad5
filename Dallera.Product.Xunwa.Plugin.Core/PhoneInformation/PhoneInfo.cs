/*
 * Holds the details gathered for one connected phone as public fields; the constructor gives each
 * instance a fresh Guid and points flash_image_Path at the program's flash_image folder.
 */
using Dallera.Product.Xunwa.Plugin.Core.CallADB;
using System;

namespace Dallera.Product.Xunwa.Plugin.Core.PhoneInformation
{
    public class PhoneInfo
    {
        public string GaltetiaVersion;
        public string PhoneDevice = string.Empty;
        public string GaltetiaVersionType = "0";
        public string PhoneModel;
        public string DeviceName = string.Empty;


        public string LessonUrl;
        public bool IsSupportedByGaltetia = false;
        public Guid PhoneGuid;
        public string DriverUrl;
        public string RecoveryUrl;
        public string RecoveryRomPath;

        public string Manufacturer;
        public string Sdk;
        public string flash_image_Path = string.Empty;
        public string ImageUrl;
        public bool IsFlashRecovery = false;
        public bool NeedDelData = false;

        public string FlashRomNO;
        public SDCard SDCardInfo;
        public bool IsMTKPhone = false;
        /// <summary>
        /// 是否存在提前刷机包
        /// </summary>
        public bool IsExistPatch = false;

        public PhoneInfo()
        {
            PhoneGuid = Guid.NewGuid();
            flash_image_Path = Const.XW_Flash_Image_Path;
        }


        /// <summary>
        /// Delegates to SDCardInfo, which must be assigned first, and so refreshes the card over
        /// adb at most once every three seconds; requiredSpace is in MB.
        /// </summary>
        public CardState CheckSD(int requiredSpace)
        {
            return SDCardInfo.IsCardSpaceAvailable(requiredSpace);
        }
    }
}
