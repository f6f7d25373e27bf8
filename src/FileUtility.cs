/*
 * Small static helpers for file handling. They copy a file into a folder and check incoming names
 * against the MovieFileFactory list and extensions against ParameterConst.suportExtension. They
 * also look up a file's extension or existence while accepting a null path.
 */
using System;
using System.IO;
namespace JointVideoSound
{
    public class FileUtility
    {
        /// <summary>
        /// The destination is destDir and destFileName joined by a backslash, so C:\out and a.mp4
        /// give C:\out\a.mp4. Every failure is logged and swallowed, so the caller gets no signal,
        /// and that includes a destination that already exists, which File.Copy does not overwrite.
        /// </summary>
        public static void copyFile(String srcFilePath, String destDir, String destFileName)
        {
            try
            {
                File.Copy(srcFilePath, destDir + @"\" + destFileName);

            }
            catch (FileNotFoundException e)
            {
                Loggers.Logger.Error(e);
            }
            catch (IOException e)
            {
                Loggers.Logger.Error(e);
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }
        /// <summary>
        /// Returns false as soon as any file's name without folder or extension exactly equals
        /// (case-sensitive) a listed movie's name. Otherwise it returns true, and an empty array
        /// also gives true.
        /// </summary>
        public static Boolean checkDuplicate(String[] files)
        {
            foreach (String file in files)
            {
                foreach (MovieDto dto in MovieFileFactory.getInstance().Array)
                {
                    if (Path.GetFileNameWithoutExtension(file).Equals(dto.FileNameWithoutExtention))
                    {
                        return false;
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// Returns false when any file's extension, dot included, matches none of the supported
        /// entries. The counter reaches the array length only after the last entry has failed. An
        /// empty supported list lets every file pass.
        /// </summary>
        public static Boolean checkExtension(String[] files)
        {
            foreach (String file in files)
            {
                int iCounter = 1;
                foreach (String s in ParameterConst.suportExtension)
                {
                    if (getExtension(file).Equals(s))
                    {
                        Console.WriteLine(getExtension(file).Equals(s));
                        break;
                    }
                    if (iCounter == ParameterConst.suportExtension.Length)
                    {
                        return false;
                    }
                    iCounter++;
                }
            }
            return true;
        }

        public static String getExtension(String file)
        {
            if (file == null)
            {
                return null;
            }
            return new FileInfo(file).Extension;
        }

        public static Boolean isExist(String file)
        {
            if (file == null)
            {
                return false;
            }

            return File.Exists(file);

        }
    }
}
