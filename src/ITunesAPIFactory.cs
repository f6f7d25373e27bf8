/*
 * Keeps one lazily created instance each of this factory, an ITunesAPIDao and the iTunes COM
 * application. Each getter creates its object on the first call and hands back the same one
 * afterwards, so every caller drives one iTunes session.
 */
using System;
using System.Collections.Generic;
using iTunesLib;

namespace JointVideoSound
{
    public class ITunesAPIFactory
    {
        private static ITunesAPIFactory instance;

        private static ITunesAPIDao _iTunesAPIdao;

        private static iTunesApp _iTunesApp;

        private List<ItunesMusicDto> array = new List<ItunesMusicDto>();

       /// <summary>
       /// Replacing the list through the setter detaches it from anyone still holding the old one.
       /// </summary>
       public List<ItunesMusicDto> Array
       {
           get
           {
               return array;
           }
           set
           {
               array = value;
           }
       }

       public static ITunesAPIFactory getInstance()
        {
            if (instance == null)
            {
                instance = new ITunesAPIFactory();
            }
            return instance;
        }

        public static ITunesAPIDao getITunesAPIDao()
        {
            if (_iTunesAPIdao == null)
            {
                _iTunesAPIdao = new ITunesAPIDao();
            }

            return _iTunesAPIdao;
        }

       public static iTunesApp getITunesApp()
       {
           if (_iTunesApp == null)
           {
               _iTunesApp = new iTunesApp();
           }
           return _iTunesApp;
       }

    }
}
