/*
 * Makes thumbnail bitmaps from movie files. A MediaDetector held in the static detector field
 * grabs one frame at the capture-frame setting read through StatusDirector. The frame is copied
 * and scaled to the requested width, keeping its aspect ratio. For the shadowed form,
 * AppendDropShadow then returns a larger ARGB bitmap with a box-blurred, tinted copy of the
 * image's alpha under the image. Each create method sets and disposes the detector within its own
 * call, and exceptions are logged and replaced by a blank bitmap of the given width and three
 * quarters of it as height.
 */
using Indexing.Windows.Media;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;

namespace JointVideoSound
{
    /// <summary>
    /// サムネイル作成
    /// </summary>
    public class ThumbnailBuilder
    {
        //コマ送りで動画からビットマップイメージを取得する
        static MediaDetector detector = null;

        /// <summary>
        /// ビットマップに影を描画して返す
        /// </summary>
        /// <param name="srcBmp">影をつけるビットマップ</param>
        /// <param name="blur">ぼかし度合い</param>
        /// <param name="distance">影のずれ(0だと、周囲に出る。)</param>
        /// <param name="shadowColor">影の色()</param>
        /// <param name="baseOffset">影を描画したビットマップを指定箇所に描画する際の描画開始点。</param>
        /// <returns>影のついたビットマップ</returns>
        /// <remarks>
        /// 戻り値をGraphics.DrawImageで、baseOffsetを原点として描画すると、影の反対側で極端にぼかしが強くみえる。
        /// baseOffsetが0でなかったら、baseOffsetをプラス方向にずらした場所に描画すれば正常に影が描画される。
        /// ※調整中のため、上記記載は少し変
        /// </remarks>
        public static unsafe Bitmap AppendDropShadow(Bitmap srcBmp, int blur, Point distance, Color shadowColor, out Point baseOffset)
        {
            //初期値
            baseOffset = new Point(0, 0);

            // A null bitmap or a negative blur returns null, with baseOffset left at (0,0).
            if (srcBmp == null || blur < 0)
            {
                return null;
            }

            //元画像の描画範囲
            Rectangle destRect = new Rectangle(0, 0, srcBmp.Width, srcBmp.Height);

            //元画像に影を加えた描画範囲
            Rectangle shadowRect = destRect;
            shadowRect.Offset(distance.X, distance.Y);//影の分、ずらす
            // Take a 100×80 image with distance (5,5) and blur 3: shadowRect becomes (2,2,106,86)
            // and its union with (0,0,100,80) is (0,0,108,88). With distance (−5,−5) instead,
            // shadowRect is (−8,−8,106,86) and the union is (−8,−8,108,88).
            shadowRect.Inflate(blur, blur);//影をぼかす分、影の範囲を広げる

            //影と元画像を合わせた描画範囲
            Rectangle r = Rectangle.Union(destRect, shadowRect);

            //baseOffsetを決定
            baseOffset.X = r.X - destRect.X;
            // baseOffset is r's corner relative to the image, so it is never positive: (0,0) in
            // the first example and (−8,−8) in the second.
            baseOffset.Y = r.Y - destRect.Y;

            //描画先となるBitmapを作成
            Bitmap dstBmp = new Bitmap(r.Width, r.Height, PixelFormat.Format32bppArgb);

            //描画先(二次元配列)
            BitmapData dstData = dstBmp.LockBits(new Rectangle(0, 0, r.Width, r.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            // dstp starts at shadowRect's top-left inside dstBmp, at four bytes per 32bpp pixel.
            // In the first example that is 2 rows down and 8 bytes in.
            byte* dstp = (byte*)dstData.Scan0 + (shadowRect.Y - r.Y) * dstData.Stride + (shadowRect.X - r.X) * 4;

            //元画像(色情報の二次元配列)
            BitmapData srcData = srcBmp.LockBits(destRect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            // srcp is moved back 2×blur rows and 2×blur pixels, so at output (x,y) the window's
            // first pointer addresses source pixel (x−2blur, y−2blur). Pixels outside the image
            // are skipped by the range checks and never read.
            byte* srcp = (byte*)srcData.Scan0 + (0 - blur - blur) * srcData.Stride + (0 - blur - blur) * 4;

            int w = shadowRect.Width;
            int h = shadowRect.Height;
            int sw = srcBmp.Width;
            int sh = srcBmp.Height;
            // The window holds (2·blur+1)² pixels, e.g. 49 for blur 3. For blur 0 it is 1, and the
            // shadow alpha is just the source alpha scaled by sa.
            int blur2 = (1 + blur + blur) * (1 + blur + blur);
            byte sr = shadowColor.R;
            byte sg = shadowColor.G;
            byte sb = shadowColor.B;
            float sa = shadowColor.A / 255.0f;
            int destStride = dstData.Stride;
            int srcStride = srcData.Stride;

            //描画先1行ループ
            for (int y = 0; y < h; y++)
            {
                byte* dp2 = dstp;
                byte* sp2 = srcp;

                //描画先1列ループ
                for (int x = 0; x < w; x++)
                {
                    //影の描画範囲1行ループ
                    int sumA = 0;
                    byte* sp3 = sp2;
                    // Shadow coordinates are shifted by blur from the image, so this window over
                    // source pixels x−2blur..x and y−2blur..y is centred on source pixel (x−blur,
                    // y−blur).
                    for (int y2 = y - blur - blur; y2 <= y; y2++)
                    {
                        if (0 <= y2 && y2 < sh)
                        {
                            byte* sp4 = sp3;

                            //影の描画範囲1列ループ
                            for (int x2 = x - blur - blur; x2 <= x; x2++)
                            {
                                // Pixels outside the image add nothing but still count in blur2,
                                // so the shadow fades toward its edges.
                                if (0 <= x2 && x2 < sw)
                                {
                                    //色情報二次元配列の添え字は、3がアルファチャンネル
                                    sumA += sp4[3];
                                }
                                sp4 += 4;
                            }
                        }
                        sp3 += srcStride;
                    }

                    //色を設定する
                    dp2[0] = sb;
                    dp2[1] = sg;
                    dp2[2] = sr;

                    //取得したアルファチャンネルから影描画点のアルファ値(透明度)を算出し、設定する
                    dp2[3] = (byte)(sumA / blur2 * sa);

                    //1ピクセル分、ずらす
                    dp2 += 4;
                    sp2 += 4;
                }
                //1行ずらす
                dstp += destStride;
                // Source and destination rows advance by their own strides, since the two bitmaps
                // differ in width.
                srcp += srcStride;
            }

            //ロック解除
            srcBmp.UnlockBits(srcData);
            // Both bitmaps are unlocked before Graphics draws srcBmp onto dstBmp.
            dstBmp.UnlockBits(dstData);

            //影つきの画像をキャンバスへ描画
            Graphics dstG = Graphics.FromImage(dstBmp);
            using (dstG)
            {
                // The image lands at −baseOffset, e.g. (8,8) in the second example, covering the
                // shadow beneath it.
                dstG.DrawImage(srcBmp, destRect.X - r.X, destRect.Y - r.Y, srcBmp.Width, srcBmp.Height);
            }

            return dstBmp;
        }

        /// <summary>
        /// 画像リサイズ
        /// </summary>
        /// <param name="image">リサイズ対象画像</param>
        /// <param name="dw">横幅</param>
        /// <param name="dh">高さ</param>
        /// <returns>リサイズ後画像</returns>
        public static Bitmap ResizeImage(Bitmap image, double dw, double dh)
        {
            //倍率を求める
            double oldWidth = image.Width;
            double oldHeight = image.Height;

            //倍率の小さいほうを採用
            double ar;
            // The smaller scale wins, so the result fits inside dw × dh. For example, 640×480 into
            // 200×100 gives 0.5 ≤ 0.75, ar = 100/480 and a 133×100 result; into 160×160 it gives
            // ar = 0.25 and 160×120.
            if ((dh / dw) <= (oldHeight / oldWidth))
            {
                ar = dh / oldHeight;
            }
            else
            {
                ar = dw / oldWidth;
            }

            // Casting truncates, so both sizes are rounded down.
            int width = (int)(oldWidth * ar);
            int height = (int)(oldHeight * ar);

            Bitmap resizeImage = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(resizeImage);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            g.DrawImage(image, 0, 0, resizeImage.Width, resizeImage.Height);
            g.Dispose();

            return resizeImage;
        }

        /// <summary>
        /// アスペクト比を維持したままリサイズを行う
        /// </summary>
        /// <param name="image">リサイズ前のイメージ</param>
        /// <param name="width">リサイズ後のイメージの幅</param>
        public static Bitmap ResizeImage(Bitmap image, int width)
        {
            //保存用の画像サイズ
            int dw = width;
            //保存用の画像サイズからアスペクト比を維持した時の高さを算出する
            int dh = (int)(image.Height * ((double)dw / image.Width));

            //出力用のビットマップ
            Bitmap dimg = new Bitmap(dw, dh);

            // dh was derived from the width, e.g. a 640×480 image at width 160 gives 480 × 160/640
            // = 120.
            Graphics g = Graphics.FromImage(dimg);
            //なめらかに描画してくれる
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            //画像を描画
            g.DrawImage(image, 0, 0, dw, dh);

            //後始末
            g.Dispose();

            return dimg;
        }

        /// <summary>
        /// 動画ファイルからサムネイル(影なし)を作成する
        /// </summary>
        /// <param name="movieFile">動画ファイルパス</param>
        /// <param name="width">サムネイル画像の幅</param>
        /// <returns>Bitmap</returns>
        public static Bitmap createThumbNailNoShadow(String movieFile,int width)
        {
            if (movieFile == null)
            {
                return new Bitmap(movieFile);
            }

            try
            {
                // A new detector is opened for each call; the finally block disposes it and clears
                // the field.
                detector = new MediaDetector(movieFile);
                // The time format is set to frames before GetBitmap is given the stored
                // capture-frame value.
                detector.CurrentTimeFormat = MediaDetector.TimeFormat.Frame;
                //ビットマップイメージに変換
                // The grabbed frame and its full-size copy are disposed once the resized copy is
                // made.
                using (Bitmap frame = detector.GetBitmap(StatusDirector.getInstance().selectMovieCaptureFrame()))
                using (Bitmap image = new Bitmap(frame))
                {
                    //リサイズ
                    return ThumbnailBuilder.ResizeImage(image, width);
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                // If the MediaDetector constructor throws, detector is null here: it is cleared
                // after each disposal.
                if (detector != null)
                {
                    detector.Dispose();
                    detector = null;
                }
            }
            // Reached only after a logged failure: a blank thumbnail of the usual 4:3 shape.
            return new Bitmap(width, width * 3 / 4);
        }

        /// <summary>
        /// 動画ファイルからサムネイル(影付き)を作成する
        /// </summary>
        /// <param name="movieFile">動画ファイルパス</param>
        /// <param name="width">サムネイル画像の幅</param>
        /// <param name="blur">影のぼかし度合</param>
        /// <param name="x">影のx軸方向へのずれ</param>
        /// <param name="y">影のy軸方向へのずれ</param>
        /// <returns>Bitmap</returns>
        public static Bitmap createThumbNailWithShadow(String movieFile, int width, int blur, int x, int y)
        {
            if (movieFile == null)
            {
                return new Bitmap(movieFile);
            }

            try
            {
                detector = new MediaDetector(movieFile);
                detector.CurrentTimeFormat = MediaDetector.TimeFormat.Frame;
                //ビットマップイメージに変換
                // The grabbed frame, its full-size copy and the resized copy are disposed once the
                // shadowed thumbnail is made.
                using (Bitmap frame = detector.GetBitmap(StatusDirector.getInstance().selectMovieCaptureFrame()))
                using (Bitmap image = new Bitmap(frame))
                //リサイズ
                using (Bitmap resized = ThumbnailBuilder.ResizeImage(image, width))
                {
                    //影つきサムネイル作成
                    //影のxy軸へのずれ
                    Point distance = new Point(x, y);
                    Point baseOffset;
                    // The shadowed bitmap is a new one, so disposing resized afterwards leaves it
                    // intact. baseOffset is dropped. A negative blur makes AppendDropShadow return
                    // null, which is passed back instead of the blank fallback.
                    return ThumbnailBuilder.AppendDropShadow(resized, blur, distance, Color.Black, out baseOffset);
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (detector != null)
                {
                    detector.Dispose();
                    detector = null;
                }
                // Every call waits 100 ms here, on success and failure alike, after the detector
                // is disposed.
                Thread.Sleep(100);
            }
            // Reached only after a logged failure: a blank thumbnail of the usual 4:3 shape.
            return new Bitmap(width, width * 3 / 4);
        }
    }
}
