/*
 * Holds the single shared list of MovieDto entries and one lazily created MovieFileDao, which
 * reads and changes that list through getInstance().Array. Clear here only empties the list;
 * unlike MovieFileDao.Clear, it does not dispose the thumbnails.
 */
using System;
using System.Collections.Generic;

namespace JointVideoSound
{
    public class MovieFileFactory
    {
        private static MovieFileFactory _movieFileFactory;

        private static MovieFileDao _movieFileDao;

        private List<MovieDto> array = new List<MovieDto>();

        public List<MovieDto> Array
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

        public static MovieFileFactory getInstance()
        {
            if (_movieFileFactory == null)
            {
                _movieFileFactory = new MovieFileFactory();
            }
            return _movieFileFactory;
        }

        public static MovieFileDao getMovieFileDao()
        {
            if (_movieFileDao == null)
            {
                _movieFileDao = new MovieFileDao();
            }
            return _movieFileDao;
        }

        public void Clear()
        {
            this.array.Clear();
        }


    }
}
