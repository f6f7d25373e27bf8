/*
 * Keeps the shared MovieFileFactory list and the movie folder in step. createList turns every file
 * in the folder into a MovieDto with a thumbnail, add copies files in and lists them, remove drops
 * matching entries and deletes their files, and Clear disposes thumbnails and empties the list.
 * viewAll then writes the listed entries into the movie grid: thumbnail in column 0, name without
 * extension in column 1 and full path in column 2.
 */
using System;
using System.Collections.Generic;
using System.IO;



namespace JointVideoSound
{
    public class MovieFileDao
    {
        /// <summary>
        /// Row index used by viewAll, reset to 0 at each call.
        /// </summary>
        private int rownum = 0;
        private string[] movieFiles;
        private string filepath;

        /// <summary>
        /// 動画フォルダをDirectoryからスキャンしてListに格納します
        /// </summary>
        public void createList()
        {
            // Every file in the folder is taken, whatever its extension, and entries are appended
            // to the list, so the list should be emptied before a rescan to avoid duplicates.
            movieFiles = Directory.GetFiles(ParameterConst.movieFullPath);

            //動画ファイルの読み込み
            if (movieFiles.Length > 0)
            {
                foreach (String file in movieFiles)
                {
                    //サムネイルファイルの読み込み
                    MovieDto dto = new MovieDto();
                    dto.FilePath = file;
                    dto.FileName = Path.GetFileName(file);
                    dto.FileNameWithoutExtention = Path.GetFileNameWithoutExtension(file);
                    dto.Bitmap = ThumbnailBuilder.createThumbNailWithShadow(file, 150, 3, 3, 3);
                    MovieFileFactory.getInstance().Array.Add(dto);
                    // Pauses 300 ms after each file, so a folder of 20 files spends at least 6
                    // seconds here.
                    System.Threading.Thread.Sleep(300);
                }                
            }
            else
            {
                //オブジェクトが空だった場合には、何も表示しない
                Loggers.Logger.Debug("動画ファイル数：0件");
            }
        }

        /// <summary>
        /// Listからすべてのオブジェクトを削除します
        /// </summary>
        public void Clear()
        {
            // The grid rows are cleared before this, so the thumbnails are no longer shown.
            foreach (MovieDto dto in MovieFileFactory.getInstance().Array)
            {
                if (dto.Bitmap != null)
                {
                    // Disposed here because once the list is cleared these DTOs are no longer
                    // reachable through the factory.
                    dto.Bitmap.Dispose();
                }
            }
            MovieFileFactory.getInstance().Array.Clear();
        }

        /// <summary>
        /// ファイルパスがvalueと一致するオブジェクトをListから除外し、動画ファイルを削除します
        /// </summary>
        /// <param name="value"></param>
        public void remove(String value)
        {
            // Walks backwards so removing an item does not shift the indexes still to be visited.
            // The path is compared, so a video that only shares the name without its extension
            // stays.
            for (int i = MovieFileFactory.getInstance().Array.Count - 1; i >= 0; i--)
            {
                // Every entry whose path matches exactly is removed; a null value throws here.
                if (value.Equals(MovieFileFactory.getInstance().Array[i].FilePath))
                {
                    filepath = MovieFileFactory.getInstance().Array[i].FilePath;
                    MovieFileFactory.getInstance().Array.Remove(MovieFileFactory.getInstance().Array[i]);
                    // The entry leaves the list before the file is deleted, so if File.Delete
                    // throws the entry is already gone.
                    File.Delete(filepath);
                }
            }
        }

        /// <summary>
        /// MovieFileFactoryのListからすべてのインスタンスを取得しviewします
        /// </summary>
        public void viewAll()
        {
            // Rows are written from index 0 while RowCount grows by one per entry, so the grid is
            // expected to be empty; three entries fill rows 0 to 2.
            rownum = 0;
            
            //オブジェクトが空でなければ、表示する
            if (MovieFileFactory.getInstance().Array.Count > 0)
            {
                foreach (MovieDto dto in MovieFileFactory.getInstance().Array)
                {
                    //行数を１増加
                    MainManager.JointVideoSound.dgvMovieList.RowCount = MainManager.JointVideoSound.dgvMovieList.RowCount + 1;
                    MainManager.JointVideoSound.dgvMovieList.Rows[rownum].Cells[0].Value = dto.Bitmap;
                    MainManager.JointVideoSound.dgvMovieList.Rows[rownum].Cells[1].Value = dto.FileNameWithoutExtention;
                    MainManager.JointVideoSound.dgvMovieList.Rows[rownum].Cells[2].Value = dto.FilePath;
                    dto.ViewFlg = true;

                    rownum++;
                }                
            }
            else
            {
                //オブジェクトが空だった場合には、何も表示しない
                Loggers.Logger.Debug("動画ファイル数：0件");
            }
        }

        /// <summary>
        /// ドロップ並びにダイアログからファイルパスを入手して
        /// ファイルパスから動画ファイル情報を作成、
        /// MovieFileFactoryにLISTとして格納し、動画フォルダにコピー
        /// </summary>
        /// <param name="file"></param>
        public void add(String file)
        {
            MovieDto dto = new MovieDto();
            // FilePath is the destination inside the movie folder, while the thumbnail is made
            // from the source file before the copy; the entry is listed before copyFile runs.
            dto.FilePath = Path.GetFullPath(ParameterConst.movieFullPath + "\\" + Path.GetFileName(file));
            dto.FileName = Path.GetFileName(file);
            dto.FileNameWithoutExtention = Path.GetFileNameWithoutExtension(file);
            dto.Bitmap = ThumbnailBuilder.createThumbNailWithShadow(file,150,3,3,3);

            MovieFileFactory.getInstance().Array.Add(dto);

            FileUtility.copyFile(file, ParameterConst.movieFullPath, dto.FileName);
           
        }

        /// <summary>
        /// ドロップ並びにダイアログからファイルパスを入手して
        /// ファイルパスから動画ファイル情報を作成、
        /// MovieFileFactoryにLISTとして格納し、動画フォルダにコピー
        /// </summary>
        /// <param name="fileInfo"></param>
        public void add(String[] fileInfo)
        {

            foreach (String file in fileInfo)
            {
                MovieDto dto = new MovieDto();
                // Same steps as the single-file add for each path in turn; an empty array adds
                // nothing.
                dto.FilePath = Path.GetFullPath(ParameterConst.movieFullPath + "\\" + Path.GetFileName(file));
                dto.FileName = Path.GetFileName(file);
                dto.FileNameWithoutExtention = Path.GetFileNameWithoutExtension(file);
                dto.Bitmap = ThumbnailBuilder.createThumbNailWithShadow(file, 150, 3, 3, 3);

                MovieFileFactory.getInstance().Array.Add(dto);

                FileUtility.copyFile(file, ParameterConst.movieFullPath, dto.FileName);

                
            }
            
        }

    }
}
