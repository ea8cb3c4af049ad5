/*
 * Defines the card and update-state enums and static tables that map numeric IDs to package file
 * names. SDCard's refresh sets NoCardExisted or CardExisted, while IsCardSpaceAvailable answers
 * only IsAvailable or SpaceNotEnough.
 */
using System.Collections.Generic;

namespace Dallera.Product.Xunwa.Plugin.Core.PhoneInformation
{
    /// <summary>
    /// 操作过程中的SD卡状态
    /// </summary>
    public enum CardState
    {
        IsAvailable,       //SD卡可用
        NoCardExisted,     //未检测到SD卡
        CardExisted,       //检测已存在SD卡
        SpaceNotEnough     //SD卡空间不足
    }


    public enum Version_UpdateState
    {
        Fail,               //更新失败
        Succeed,            //更新成功
        NoNewVersion,       //暂无新版本
        ClientIsLast        //客户端已是最新版本
    }

    /// <summary>
    /// RomID对应名称的数组
    /// 1--包名分区表文件名，2--MD5文件名，
    /// 3--ADD文件文件名
    /// 4--readme文件名
    /// 5--清除user数据包名
    /// 6--清除user数据MD5
    /// 7--LeWanetCore包名
    /// 8--LeWanetCore的MD5文件名
    /// 9--LeWanetCore的ADD文件名
    /// </summary>
    public static class FilePreFix
    {
        /// <summary>
        /// IDs 14 to 25 name the same files as DirVerUpdateArray 1 to 12, and IDs 26 to 36 match
        /// GifDirVerUpdateArray 1 to 11 once the parenthesized prefix is dropped. A duplicate key
        /// in any of these initializers throws on first use of FilePreFix.
        /// </summary>
        public static Dictionary<int, string> FileArrays = new Dictionary<int, string>()
        {
            {1,"PatchFile.zip"},
            {2,"PatchFile.zip.md5"},
            {3,"PatchFile.add"},

            {4,"readme.tar"},

            {5,"wipedata.img"},
            {6,"wipedata.md5"},

            {7,"LewanetCore.img"},
            {8,"LewanetCore.md5"},
            {9,"LewanetCore.add"},
            {10,"CalibrationTool.apk"},
            {11,"MobileMarketApk.apk"},
            {12,"G-Cloud.apk"},
            {13,"SmartUpdater.apk"},

            {14,"AddicoFont.apk"},
            {15,"HotSpot.apk"},

            {16,"datacollect.apk"},
            {17,"ultravnc.apk"},
            {18,"iDrive.apk"},
            {19,"ES.apk"},
            {20,"YoudaotranslateCN.apk"},
            {21,"jisuanji.apk"},
            {22,"soHotscreenweather.apk"},
            {23,"HandWriting.apk"},
            {24,"lewacalculaor.apk"},   //计算器
            {25,"LewanetOSAssistant.apk"},


            {26,"(3D)basketiall.zip"},
            {27,"(3D)tennis.zip"},
            {28,"(3D)moto.zip"},
            {29,"(3D)table_tennis.zip"},
            {30,"(3D)baseball.zip"},
            {31,"(Normal)ballHit.zip"},
            {32,"(Normal)pingPong.zip"},
            {33,"(Normal)Reel.zip"},
            {34,"(Normal)xiangqi.zip"},
            {35,"(Normal)dazhizi.zip"},
            {36,"(Normal)goBang.zip"}
        };


        /// <summary>
        /// Renumbered from 1: ID n here names the same file as FileArrays ID n + 13, e.g. 1 here
        /// and 14 there.
        /// </summary>
        public static Dictionary<int, string> DirVerUpdateArray = new Dictionary<int, string>()
        {
            {1,"AddicoFont.apk"},
            {2,"HotSpot.apk"},
        
            {3,"datacollect.apk"},
            {4,"ultravnc.apk"},
            {5,"iDrive.apk"},
            {6,"ES.apk"},
            {7,"YoudaotranslateCN.apk"},
            {8,"jisuanji.apk"},
            {9,"soHotscreenweather.apk"},
            {10,"HandWriting.apk"},
            {11,"lewacalculaor.apk"},   //计算器
            {12,"LewanetOSAssistant.apk"},
        };


        /// <summary>
        /// ID n here is FileArrays ID n + 25 without its parenthesized category prefix, e.g. 1 here
        /// and 26 there.
        /// </summary>
        public static Dictionary<int, string> GifDirVerUpdateArray = new Dictionary<int, string>()
        {
            {1,"basketiall.zip"},
            {2,"tennis.zip"},
            {3,"moto.zip"},
            {4,"table_tennis.zip"},
            {5,"baseball.zip"},
            {6,"ballHit.zip"},
            {7,"pingPong.zip"},
            {8,"Reel.zip"},
            {9,"xiangqi.zip"},
            {10,"dazhizi.zip"},
            {11,"goBang.zip"}
        };
    }
}
