/*
 * Decodes QR codes from screen captures, bitmaps and a camera frame, and generates coloured QR
 * images. The screen and bitmap scans retry on crops that close in on the centre over ten steps.
 * Each crop is stretched back to full size before ZXing decodes it, and the first text found is
 * returned. Camera scanning starts an AForge player and pumps window messages until a frame
 * arrives, then passes that frame to ScanQRCodeFromBitmap. GenQRImage encodes with ZXing, then
 * recolours the black modules through ReplaceImageColor.
 */
using AForge.Controls;
using AForge.Video;
using AForge.Video.DirectShow;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using ZXing.QrCode.Internal;


namespace WinQRAssistant
{
    /// <summary>
    /// QR工具类, 辅助扫游戏屏的QR, 也提供生成扫的QR
    /// </summary>
    public static class QRUtils
    {
        /// <summary>
        /// 扫游戏屏幕的QR
        /// </summary>
        /// <returns></returns>
        public static string ScanScreenQRCode()
        {
            // Any exception from capture or decoding is swallowed, so the caller gets an empty
            // string that looks the same as finding no code.
            try
            {
                // Screens are tried in AllScreens order, and the first screen whose capture
                // decodes ends the search.
                foreach (var screen in Screen.AllScreens)
                {
                    using (var image = new Bitmap(screen.Bounds.Width, screen.Bounds.Height))
                    {
                        using (var imgGraphics = Graphics.FromImage(image))
                        {
                            // Copying from the screen's own Bounds origin to target 0,0 captures
                            // monitors placed anywhere on the virtual desktop, including at
                            // negative coordinates.
                            imgGraphics.CopyFromScreen(screen.Bounds.X, screen.Bounds.Y, 0, 0, image.Size, CopyPixelOperation.SourceCopy);
                        }

                        int frame = 10;
                        for (int f = 0; f < frame; f++)
                        {
                            // Each side is trimmed by f/25 of the dimension, truncated to an int.
                            // For a width of 1920, f=0 keeps the full width, f=4 trims 307 pixels
                            // per side leaving 1306, and f=9 trims 691 leaving 538.
                            int xOffset = (int)(image.Width * f / 2.5 / frame), yOffset = (int)(image.Height * f / 2.5 / frame);
                            var cutRegion = new Rectangle(xOffset, yOffset, image.Width - xOffset * 2, image.Height - yOffset * 2);
                            var bmp = new Bitmap(screen.Bounds.Width, screen.Bounds.Height);
                            using (var g = Graphics.FromImage(bmp))
                            {
                                // Stretching the crop over the full-size bitmap enlarges a small
                                // centred code, so the decoder sees larger modules.
                                g.DrawImage(image, new Rectangle(0, 0, bmp.Width, bmp.Height), cutRegion, GraphicsUnit.Pixel);
                            }

                            var source = new BitmapLuminanceSource(bmp);
                            var binaryBitmap = new BinaryBitmap(new HybridBinarizer(source));
                            var reader = new QRCodeReader();
                            // A null result moves the loop on to the next, tighter crop.
                            var result = reader.decode(binaryBitmap);
                            bmp.Dispose();
                            if (result != null)
                                return result.Text;
                        }
                    }
                }
            }
            catch
            {
            }

            return string.Empty;
        }

        public static Image GenQRImage(string strContent, string textEncoding, int imageWidth, Color color, int margin)
        {
            try
            {
                // A null or empty textEncoding falls back to UTF-8. Width and Height share
                // imageWidth, so the image is square, with error correction level M.
                var options = new QrCodeEncodingOptions()
                {
                    CharacterSet = string.IsNullOrEmpty(textEncoding) ? "UTF-8" : textEncoding,
                    DisableECI = true,
                    ErrorCorrection = ZXing.QrCode.Internal.ErrorCorrectionLevel.M,
                    Width = imageWidth,
                    Height = imageWidth,
                    Margin = margin,
                };

                var writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.QR_CODE;
                writer.Options = options;
                Bitmap foreImageTmp = writer.Write(strContent);

                // ARGB values are compared rather than Color structs, because Color equality also
                // checks the name, and Color.FromArgb(255,0,0,0) would not equal Color.Black.
                if (color.ToArgb() != Color.Black.ToArgb())
                {
                    // Only pixels that are exactly opaque black are replaced, so the background
                    // keeps its colour.
                    ReplaceImageColor(ref foreImageTmp, Color.Black, color);
                }

                return foreImageTmp;
            }
            catch
            {
                // The result is null when encoding fails.
                return null;
            }
        }

        /// <summary>
        /// 扫描bmp中的QR图片信息
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        public static string ScanQRCodeFromBitmap(Bitmap bmp)
        {
            // A null or unusable bmp throws inside this try and ends with an empty string.
            try
            {
                int frame = 10;
                for (int f = 0; f < frame; f++)
                {
                    // Uses the same crop sequence as the screen scan, with f/25 of each dimension
                    // trimmed per side.
                    int xOffset = (int)(bmp.Width * f / 2.5 / frame), yOffset = (int)(bmp.Height * f / 2.5 / frame);
                    var cutRegion = new Rectangle(xOffset, yOffset, bmp.Width - xOffset * 2, bmp.Height - yOffset * 2);

                    // The working bitmap matches the source size, so each crop is scaled up to the
                    // original dimensions.
                    var bmpSS = new Bitmap(bmp.Width, bmp.Height);
                    using (var g = Graphics.FromImage(bmpSS))
                    {
                        g.DrawImage(bmp, new Rectangle(0, 0, bmpSS.Width, bmpSS.Height), cutRegion, GraphicsUnit.Pixel);
                    }

                    var source = new BitmapLuminanceSource(bmpSS);
                    var binaryBitmap = new BinaryBitmap(new HybridBinarizer(source));
                    var reader = new QRCodeReader();
                    var result = reader.decode(binaryBitmap);
                    bmpSS.Dispose();
                    // The first non-null decode returns immediately; after ten failed crops,
                    // execution falls through to the empty result.
                    if (result != null)                    
                        return result.Text;
                }
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// 截取当前整个屏幕图像
        /// </summary>
        /// <returns></returns>
        public static Bitmap GetScreenSnap()
        {
            // Only the primary screen is captured, starting from its top-left at 0,0.
            var bitmap = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            Graphics gh = Graphics.FromImage(bitmap);
            gh.CopyFromScreen(0, 0, 0, 0, bitmap.Size);
            gh.Dispose();
            return bitmap;
        }

        /// <summary>
        /// 从摄像头拍摄一张图片保存到bmp中, 保存bmp的同时也返回这个bmp
        /// </summary>
        /// <param name="deviceIndex"></param>
        /// <returns></returns>
        private static Bitmap CamSingleSnap(int deviceIndex)
        {
            // enumerate video devices
            FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);

            // create video source
            VideoCaptureDevice videoSource = new VideoCaptureDevice(videoDevices[deviceIndex].MonikerString);

            VideoSourcePlayer videoPlayer = new VideoSourcePlayer();
            videoPlayer.VideoSource = videoSource;
            videoPlayer.Start();

            Bitmap bmpTmp = videoPlayer.GetCurrentVideoFrame();
            // This loop has no time limit and runs until a frame arrives. DoEvents keeps window
            // messages flowing while it waits.
            do
            {
                bmpTmp = videoPlayer.GetCurrentVideoFrame();
                Application.DoEvents();
            } while (bmpTmp == null);

            // SignalToStop followed by WaitForStop lets the capture stop before the player is
            // disposed.
            videoPlayer.SignalToStop();
            videoPlayer.WaitForStop();
            videoPlayer.Dispose();

            videoSource = null;
            videoDevices = null;
            return bmpTmp;
        }

        /// <summary>
        /// 使用遍历的方式, 截取够一张图像, 然后传递回去
        /// </summary>
        /// <param name="deviceIndex"></param>
        /// <param name="bmp"></param>
        public static string ScanQRFromCamera(int deviceIndex, out Bitmap bmp)
        {
            // enumerate video devices
            FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);

            // create video source
            VideoCaptureDevice videoSource = new VideoCaptureDevice(videoDevices[deviceIndex].MonikerString);

            VideoSourcePlayer videoPlayer = new VideoSourcePlayer();
            videoPlayer.VideoSource = videoSource;
            videoPlayer.Start();
            bmp = videoPlayer.GetCurrentVideoFrame();
            string rtStr = "";

            int startTick = Environment.TickCount;
            int milliseconds = 0;
            do
            {
                //总共最多等待5秒
                bmp = videoPlayer.GetCurrentVideoFrame();
                // Elapsed time comes from TickCount. The wait ends at the first non-null frame or
                // after 5000 ms, so bmp can still be null after this loop.
                milliseconds = Math.Abs(Environment.TickCount - startTick);
                Application.DoEvents();
            } while (bmp == null && milliseconds < 5000);

            // Each attempt rescans the same bmp captured above, stopping once a non-empty text
            // comes back or after 20 attempts.
            int count = 0;
            do
            {
                count++;
                rtStr = ScanQRCodeFromBitmap(bmp);
            } while (rtStr == "" && count < 20);

            // The player is stopped whether or not decoding succeeded. The frame handed back
            // through bmp stays with the caller.
            videoPlayer.SignalToStop();
            videoPlayer.WaitForStop();
            videoPlayer.Dispose();

            videoSource = null;
            videoDevices = null;

            return rtStr;
        }



        /// <summary>
        /// 获取支持的字符编码
        /// </summary>
        /// <returns></returns>
        public static List<string> GetAllEncodings()
        {
            // Encoding names are collected, then sorted in place with the default string comparer,
            // which is culture-sensitive.
            var retStr = Encoding.GetEncodings().Select(x => x.Name).ToList();
            retStr.Sort();
            return retStr;
        }

        /// <summary>
        /// 替换二维码的颜色
        /// </summary>
        /// <param name="bitmap"></param>
        /// <param name="oldColor"></param>
        /// <param name="newColor"></param>
        private static void ReplaceImageColor(ref Bitmap bitmap, Color oldColor, Color newColor)
        {
            // A null bitmap, or equal old and new colours, returns without touching the image.
            if (bitmap != null && oldColor != newColor)
            {
                int oldColorArgb = oldColor.ToArgb();
                // GetPixel and SetPixel run once per pixel, so a 300x300 code costs 90,000 reads.
                for (int i = 0; i < bitmap.Width; i++)
                {
                    for (int j = 0; j < bitmap.Height; j++)
                    {
                        Color c = bitmap.GetPixel(i, j);
                        // Matching uses the exact ARGB integer, so anti-aliased or partly
                        // transparent pixels are left unchanged.
                        if (c.ToArgb() == oldColorArgb)
                        {
                            bitmap.SetPixel(i, j, newColor);
                        }
                    }
                }
            }
        }
    }
}
