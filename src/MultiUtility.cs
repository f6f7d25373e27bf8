/*
 * Picks a random index from 0 to the music row count minus one. It lists every index, shuffles the
 * list with a Fisher–Yates pass and returns the first element, so each index is equally likely. A
 * count of 1 returns 0; a count of 0 leaves the list empty, and numList[0] throws.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;
using log4net;

namespace JointVideoSound
{
    public class MultiUtility
    {

        #region public static int Rundam()
        public static int Rundam()
        {
            List<int> numList = new List<int>();

            int sysMusicInfoNums = MusicInfoDao.getInstance().selectCount();

            for (int j = 0; j < sysMusicInfoNums; j++)
            {
                numList.Add(j);
            }

            System.Random rng = new System.Random();
            int n = numList.Count;

            while (n > 1)
            {
                n--;
                int k = rng.Next(n + 1);
                int value = numList[k];
                numList[k] = numList[n];
                numList[n] = value;
            }
            Loggers.Logger.Debug(numList[0]);
            return numList[0];
        }
        #endregion

    }
}
