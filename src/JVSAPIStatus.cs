/*
 * Keeps one shared play state and repaints the main form's play button and the shuffle and repeat
 * function keys to match it. setCurrent moves the state on from a status id that the caller
 * passes, and swaps the button images. setButtonToPlay and setButtonToRest repaint the button
 * without touching the state, and the two view methods each repaint one function key.
 * getShuffleRepeatStatus reads the stored shuffle and repeat settings from StatusDao and folds
 * them into one code. Every UI write goes through MainManager.JointVideoSound, so
 * ObjectInitializer must have stored the form before any of these methods run.
 */
using System;
using JointVideoSound.Properties;

namespace JointVideoSound
{
    /// <summary>
    /// ObjectInitializer creates an instance and stores it as MainManager.JvsApiStatus; all
    /// instances share the static play status.
    /// </summary>
    public class JVSAPIStatus
    {

        #region public static int PlayStatus
        /// <summary>
        /// Static, so every instance shares one play state; it starts stopped.
        /// </summary>
        private static int _playStatus = (int)PlayStatusEnum.r;

        public static int PlayStatus
        {
            get { return _playStatus; }
            set { _playStatus = value; }
        }
        #endregion

        #region public void setCurrent()
        /// <summary>
        /// The transition depends on statusId, not on the stored PlayStatus, so the caller passes
        /// the state to move on from. r goes to p, while p and None toggle with each other; no case
        /// leads back to r, and an unknown id changes nothing.
        /// </summary>
        public void setCurrent(int statusId)
        {
            switch (statusId)
            {
                // Only this case asks the director to show the current track; the None case sets
                // the same images but makes no call.
                case (int)PlayStatusEnum.r:
                    PlayStatus = (int)PlayStatusEnum.p;
                    // The rest branches set the four state images but leave Image itself
                    // unchanged, whereas the play branch does set it.
                    MainManager.JointVideoSound.gbtPlay.ActiveImage = Resources.rest;
                    MainManager.JointVideoSound.gbtPlay.HoverImage = Resources.rest;
                    MainManager.JointVideoSound.gbtPlay.NormalImage = Resources.rest;
                    MainManager.JointVideoSound.gbtPlay.PressedImage = Resources.rest_on;
                    JVSAPIDirector.getInstance().viewCurrentTrackForStatusOne();
                    break;
                case (int)PlayStatusEnum.p:
                    // Leaving p shows the play images, including Image, which is the same set that
                    // setButtonToPlay writes.
                    PlayStatus = (int)PlayStatusEnum.None;
                    MainManager.JointVideoSound.gbtPlay.Image = Resources.play;
                    MainManager.JointVideoSound.gbtPlay.ActiveImage = Resources.play;
                    MainManager.JointVideoSound.gbtPlay.HoverImage = Resources.play;
                    MainManager.JointVideoSound.gbtPlay.NormalImage = Resources.play;
                    MainManager.JointVideoSound.gbtPlay.PressedImage = Resources.play_on;
                    break;
                case (int)PlayStatusEnum.None:
                    PlayStatus = (int)PlayStatusEnum.p;
                    MainManager.JointVideoSound.gbtPlay.ActiveImage = Resources.rest;
                    MainManager.JointVideoSound.gbtPlay.HoverImage = Resources.rest;
                    MainManager.JointVideoSound.gbtPlay.NormalImage = Resources.rest;
                    MainManager.JointVideoSound.gbtPlay.PressedImage = Resources.rest_on;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region public void viewShuffleStatus(int status)
        /// <summary>
        /// Function key slot 0 is shuffle: off and on show their images, any other value leaves
        /// the image. Errors are only logged.
        /// </summary>
        public void viewShuffleStatus(int status)
        {
            try
            {
                switch (status)
                {
                    case (int)Shuffle.OFF:
                        MainManager.JointVideoSound.gcFunctionKey1.FunctionKeyButtons[0].Image = Resources.shuffle_off;
                        break;
                    case (int)Shuffle.ON:
                        MainManager.JointVideoSound.gcFunctionKey1.FunctionKeyButtons[0].Image = Resources.shuffle_on;
                        break;
                }
            }
            catch (Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
        }
        #endregion

        #region public void viewRepeatStatus(int status)
        /// <summary>
        /// Function key slot 1 is repeat: on shows the repeat1 image, not repeat_on, and other
        /// values leave the image. Errors are only logged.
        /// </summary>
        public void viewRepeatStatus(int status)
        {
            try
            {
                switch (status)
                {
                    case (int)Repeat.OFF:
                        MainManager.JointVideoSound.gcFunctionKey1.FunctionKeyButtons[1].Image = Resources.repeat_off;
                        break;
                    case (int)Repeat.ON:
                        MainManager.JointVideoSound.gcFunctionKey1.FunctionKeyButtons[1].Image = Resources.repeat1;
                        break;
                }
            }
            catch (Exception ex)
            {
                Loggers.Logger.Error(ex);
            }
        }
        #endregion

        #region public void setButtonToPlay()
        /// <summary>
        /// Repaints only, and PlayStatus keeps its value, so a caller that needs the state and the
        /// button to agree must set PlayStatus as well.
        /// </summary>
        public void setButtonToPlay()
        {
            MainManager.JointVideoSound.gbtPlay.Image = Resources.play;
            MainManager.JointVideoSound.gbtPlay.ActiveImage = Resources.play;
            MainManager.JointVideoSound.gbtPlay.HoverImage = Resources.play;
            MainManager.JointVideoSound.gbtPlay.NormalImage = Resources.play;
            MainManager.JointVideoSound.gbtPlay.PressedImage = Resources.play_on;
        }
        #endregion

        #region public void setButtonToRest()
        /// <summary>
        /// Uses the same images as the r and None cases of setCurrent, again without touching
        /// PlayStatus or Image.
        /// </summary>
        public void setButtonToRest()
        {
            MainManager.JointVideoSound.gbtPlay.ActiveImage = Resources.rest;
            MainManager.JointVideoSound.gbtPlay.HoverImage = Resources.rest;
            MainManager.JointVideoSound.gbtPlay.NormalImage = Resources.rest;
            MainManager.JointVideoSound.gbtPlay.PressedImage = Resources.rest_on;
        }

        #endregion

        #region shuffle_on, repeat_on, shuffle_repeat_on, shuffle_off, repeat_off

        /// <summary>
        /// Maps the six pairs of shuffle OFF or ON with repeat OFF, ON or TRACK to Shuffle_Repeat
        /// values; any other stored pair returns the literal 7. Example: shuffle ON with repeat
        /// TRACK fails the first five tests and returns shuffle_ON_repeat_TRACK.
        /// </summary>
        public int getShuffleRepeatStatus()
        {
            // Each branch calls StatusDao again for both settings instead of reading them once, so
            // falling through to the last test can query the store up to twelve times.
            if (StatusDao.getInstance().selectShuffleStatus() == (int)Shuffle.OFF &&
                StatusDao.getInstance().selectRepeatStatus() == (int)Repeat.OFF)
            {
                return (int)Shuffle_Repeat.shuffle_OFF_repeat_OFF;
            }
            else if (
                 StatusDao.getInstance().selectShuffleStatus() == (int)Shuffle.ON &&
                 StatusDao.getInstance().selectRepeatStatus() == (int)Repeat.OFF)
            {
                return (int)Shuffle_Repeat.shuffle_ON_repeat_OFF;
            }
            else if (
                StatusDao.getInstance().selectShuffleStatus() == (int)Shuffle.OFF &&
                StatusDao.getInstance().selectRepeatStatus() == (int)Repeat.ON)
            {
                return (int)Shuffle_Repeat.shuffle_OFF_repeat_ON;
            }
            else if (
                StatusDao.getInstance().selectShuffleStatus() == (int)Shuffle.ON &&
                StatusDao.getInstance().selectRepeatStatus() == (int)Repeat.ON)
            {
                return (int)Shuffle_Repeat.shuffle_ON_repeat_ON;
            }
            else if (
                  StatusDao.getInstance().selectShuffleStatus() == (int)Shuffle.OFF &&
                  StatusDao.getInstance().selectRepeatStatus() == (int)Repeat.TRACK)
            {
                return (int)Shuffle_Repeat.shuffle_OFF_repeat_TRACK;
            }
                
            else if (
             StatusDao.getInstance().selectShuffleStatus() == (int)Shuffle.ON &&
             StatusDao.getInstance().selectRepeatStatus() == (int)Repeat.TRACK)
            {
                return (int)Shuffle_Repeat.shuffle_ON_repeat_TRACK;
            }
            else
            {
                return 7;

            }
        }
        #endregion
    }
}
