/*
 * Queries the upgrade service for one phone model and turns its XML answer into an OSUpGradeInfo,
 * covering the full package and the incremental package for the phone's current version. The
 * constructor does this synchronously, so UpLevelInfo is filled once the object exists. Versions,
 * Filenames and Sizes are comma lists matched by position. Any failure is logged, and the method
 * returns whatever fields were filled before it.
 */
using Dallera.Product.Xunwa.Plugin.Core.HttpGet;
using System;
using System.Xml;

namespace Dallera.Product.Xunwa.Plugin.Core.PhoneInformation
{
    /// <summary>
    /// 获取Lewa OS升级信息
    /// （参数phoneModel、lewaVer）
    /// </summary>
    public class GetOSUpGradeInfo
    {
        public OSUpGradeInfo UpLevelInfo;

        public GetOSUpGradeInfo(string phoneModel, string lewaVer, string lewaVerType)
        {
            UpLevelInfo = GetLewaOSUpgradeInfo(phoneModel, lewaVer, lewaVerType);
        }

        /// <summary>
        /// 获取LeWaOS升级包下载地址
        /// </summary>
        /// <param name="phoneModel">手机型号</param>
        /// <param name="lewaVersion">手机当前LeWa版本</param>
        /// <param name="lewaVersionType">手机当前LeWa版本类型（定版、非定版）</param>
        /// <returns>OSUpGradeInfo</returns>
        public OSUpGradeInfo GetLewaOSUpgradeInfo(string phoneModel, string lewaVersion, string lewaVersionType)
        {
            OSUpGradeInfo LewaUpgradeInfo = new OSUpGradeInfo();
            XmlDocument xmlUpgradeDoc = new XmlDocument();

            try
            {
                // One model identifier is sent to the service under a different identifier.
                if (phoneModel == "BLADE")
                {
                    phoneModel = "V880";
                }

                //stable值为0表示定版,值为1表示非定版

                string strUrl = Const.LeWaOS_UpGradeInfo_Link + Uri.EscapeDataString(phoneModel) + "&stable=" + lewaVersionType;

                // One initial request plus up to three retries while the answer is empty, so four
                // requests at most; if all of them come back empty, LoadXml throws and an empty
                // result is returned.
                int count = 0;
                string strResult = HttpGetResult.GetHttpContent(strUrl);
                for (; count < 3 && string.IsNullOrEmpty(strResult); count++)
                {
                    CommonFun.WriteErrorLog("get the grade information times:" + Convert.ToString(count + 1));
                    strResult = HttpGetResult.GetHttpContent(strUrl);
                }

                xmlUpgradeDoc.LoadXml(strResult);

                // PhoneModel and NewVersion are required; a missing one throws and stops the
                // parsing at that point.
                LewaUpgradeInfo.PhoneModel = xmlUpgradeDoc.SelectSingleNode("//PhoneModel").InnerText;
                LewaUpgradeInfo.NewVersion = xmlUpgradeDoc.SelectSingleNode("//NewVersion").InnerText;

                if (xmlUpgradeDoc.SelectSingleNode("//Versions") != null)
                    LewaUpgradeInfo.Versions = xmlUpgradeDoc.SelectSingleNode("//Versions").InnerText.Split(',');
                if (xmlUpgradeDoc.SelectSingleNode("//Romid") != null)
                    LewaUpgradeInfo.RomId = xmlUpgradeDoc.SelectSingleNode("//Romid").InnerText.Split(',');
                if (xmlUpgradeDoc.SelectSingleNode("//Sizes") != null)
                    LewaUpgradeInfo.Sizes = xmlUpgradeDoc.SelectSingleNode("//Sizes").InnerText.Split(',');

                if (xmlUpgradeDoc.SelectSingleNode("//Fullid") != null)
                    LewaUpgradeInfo.FullId = xmlUpgradeDoc.SelectSingleNode("//Fullid").InnerText;

                if (xmlUpgradeDoc.SelectSingleNode("//Fullhash") != null)
                    LewaUpgradeInfo.FullHash = xmlUpgradeDoc.SelectSingleNode("//Fullhash").InnerText;

                if (xmlUpgradeDoc.SelectSingleNode("//Fullpacksize") != null)
                {
                    // The size arrives in bytes and is shown in MB with two decimals, e.g.
                    // 157286400 gives "150.00M"; a non-numeric value throws.
                    string fullpacksize = xmlUpgradeDoc.SelectSingleNode("//Fullpacksize").InnerText.Trim();

                    //单位换算一下，除以B换算成KB，再除以KB换算成M, 一共换算两次
                    LewaUpgradeInfo.FullPackSize = ((Convert.ToDouble(fullpacksize) / 1024 / 1024).ToString("#0.00") + "M");
                }

                if (!string.IsNullOrEmpty(LewaUpgradeInfo.NewVersion))
                {
                    // Fullfilename must exist whenever NewVersion is non-empty.
                    LewaUpgradeInfo.FullPackDownloadPath = xmlUpgradeDoc.SelectSingleNode("//Fullfilename").InnerText.Trim();
                }

                string[] fileNamesTemp = null;
                string[] fileSizesTemp = null;

                // Both elements are required at this point; when either text is empty, no
                // incremental package can be chosen.
                if (!string.IsNullOrEmpty(xmlUpgradeDoc.SelectSingleNode("//Filenames").InnerText) &&
                    !string.IsNullOrEmpty(xmlUpgradeDoc.SelectSingleNode("//Sizes").InnerText))
                {
                    fileNamesTemp = xmlUpgradeDoc.SelectSingleNode("//Filenames").InnerText.Split(',');
                    fileSizesTemp = xmlUpgradeDoc.SelectSingleNode("//Sizes").InnerText.Split(',');
                }

                if (!string.IsNullOrEmpty(lewaVersion))
                {
                    // Finds the position of the current version: Versions "a,b,c" with lewaVersion
                    // "b" gives index 1 and selects Filenames[1] and Sizes[1], while an unknown
                    // version leaves the index at the list length. Versions must be present
                    // whenever a version is passed.
                    int versionIndex = 0;
                    foreach (string itemver in LewaUpgradeInfo.Versions)
                    {
                        if (itemver == lewaVersion)
                        {
                            break;
                        }
                        versionIndex++;
                    }
                    // 升级包列表为空或没有当前版本时，没有可用的升级包
                    if (fileNamesTemp != null && versionIndex < fileNamesTemp.Length)
                    {
                        LewaUpgradeInfo.UpgradePackDownloadPath = fileNamesTemp[versionIndex];
                        // Sizes must reach this index as well, otherwise the lookup throws into
                        // the catch below.
                        LewaUpgradeInfo.UpdatePackSize = fileSizesTemp[versionIndex];
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFun.WriteErrorLog("Get the upgrade info of " + phoneModel + " error:" + ex.ToString());
            }

            return LewaUpgradeInfo;
        }
    }
}
