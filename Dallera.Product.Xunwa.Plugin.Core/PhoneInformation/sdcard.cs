/*
 * Reads the phone's storage figures over adb. It makes sure a busybox binary is on the device,
 * runs its df, and parses the first line mentioning /mnt/sdcard into MB values. Refreshes are
 * throttled to one per three seconds, and both public methods refresh before they answer.
 */
using Dallera.Product.Xunwa.Plugin.Core.CallADB;
using System;
using System.Collections;

namespace Dallera.Product.Xunwa.Plugin.Core.PhoneInformation
{
    public class SDCard
    {
        private CardState sdState;
        /// <summary>
        /// Starts a day in the past so that the first call always refreshes.
        /// </summary>
        private DateTime preCheckTime = DateTime.Today.AddDays(-1);

        public int FreeSpace = 0;
        public int TotalSpace = 0;
        public int Used = 0;

        public SDCard()
        {
        }

        public CardState GetSDState()
        {
            refreshSDState();
            return sdState;
        }

        public CardState IsCardSpaceAvailable(int wantSpace)
        {
            refreshSDState();

            if (FreeSpace > 0 && FreeSpace >= wantSpace)
                return CardState.IsAvailable;
            else return CardState.SpaceNotEnough;
        }

        private void refreshSDState()
        {
            // Within three seconds of the last refresh, both methods answer from the stored state
            // and sizes.
            if ((DateTime.Now - preCheckTime).TotalSeconds < 3)
                return;

            preCheckTime = DateTime.Now;
            // 每次重新获取，未检测到SD卡时不保留上次的容量
            FreeSpace = TotalSpace = Used = 0;

            string ret = string.Empty;

            try
            {
                ret = ADBCommand.CallADB.Invoke("shell ls /data/local/busybox");
                if (!string.IsNullOrEmpty(ret) && ret.Contains("No such file"))
                {
                    // The push names busybox relative to the adb folder, which CmdInvoke uses as
                    // the working directory.
                    ret = ADBCommand.CallADB.Invoke("push busybox /data/local/");
                    ret = ADBCommand.CallADB.Invoke("shell chmod 755 /data/local/busybox");
                }
                else
                {
                    ret = ADBCommand.CallADB.Invoke("shell chmod 755 /data/local/busybox");
                }
                ret = ADBCommand.CallADB.Invoke("shell /data/local/busybox df");

                if (!string.IsNullOrEmpty(ret))
                {
                    string[] dfArrFromPhone = ret.Split(new char[] { '\r', '\n' });

                    //取出要求的行
                    ArrayList lsList = new ArrayList();

                    foreach (string item in dfArrFromPhone)
                    {
                        // Only lines mentioning /mnt/sdcard count, and only the first of them is
                        // parsed; adb error text without that path ends as NoCardExisted.
                        if (!string.IsNullOrEmpty(item.Trim()) && item.Contains("/mnt/sdcard"))
                        {
                            lsList.Add(item);
                        }
                    }

                    if (lsList.Count == 0)
                    {
                        sdState = CardState.NoCardExisted;
                        return;
                    }

                    String[] contentArr = lsList[0].ToString().Split(' ');
                    ArrayList contentList = new ArrayList();
                    foreach (string item in contentArr)
                    {
                        if (!string.IsNullOrEmpty(item))
                        {
                            contentList.Add(item);
                        }
                    }

                    // Takes the last five columns and ignores anything before them, treating df
                    // blocks as KB and dividing with integer truncation. E.g. the tokens "dev
                    // 2048000 1024000 1024000 50% /mnt/sdcard" give first = 1, so 2000 MB total,
                    // 1000 used and 1000 free.
                    if (contentList.Count >= 5)
                    {
                        // 设备名较短时与容量同在一行，位于第一列
                        int first = contentList.Count - 5;
                        TotalSpace = int.Parse(contentList[first].ToString()) / 1024;
                        Used = int.Parse(contentList[first + 1].ToString()) / 1024;
                        FreeSpace = int.Parse(contentList[first + 2].ToString()) / 1024;
                    }

                    // A matching line with fewer than five columns still reports CardExisted, with
                    // all sizes at zero.
                    sdState = CardState.CardExisted;
                }
                else
                {
                    sdState = CardState.NoCardExisted;
                }
            }
            catch (Exception e)
            {
                // A failed command or int.Parse lands here with the sizes zeroed and sdState left
                // at its previous value.
                CommonFun.WriteErrorLog("获取SD卡异常：" + e.ToString());
            }

           
        }
    }
}
