/*
 * Provides static helpers that read a URL's body as a UTF-8 string with a GET request, and save a
 * remote file into a local folder unless a file of that name is already there. Both methods catch
 * every exception: the fetch then returns an empty string, and the download just does nothing.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;

namespace Lanlabex.Utility
{
    class KnWebUtil
    {
        /// <summary>
        /// http통신 요청
        /// </summary>
        public static string RequestHttpWeb(string url)
        {
            HttpWebRequest cHttpWebRequest = (HttpWebRequest)WebRequest.Create(url);

            cHttpWebRequest.Method = "GET";
            // The timeout is in milliseconds, so the request gives up after 5 seconds.
            cHttpWebRequest.Timeout = 5000;

            string strResult = "";

            try
            {
                using (HttpWebResponse cHttpWebResponse = (HttpWebResponse)cHttpWebRequest.GetResponse())
                {
                    Stream cStream = cHttpWebResponse.GetResponseStream();
                    string strTemp = "";
                    // One decoder is used for every chunk, so a UTF-8 character whose bytes are
                    // split across two reads is still decoded correctly.
                    Decoder cDecoder = Encoding.UTF8.GetDecoder();
                    char[] chars = new char[Encoding.UTF8.GetMaxCharCount(8192)];
                    int count = 0;
                    byte[] bytes = new byte[8192];
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();

                    do
                    {
                        // A read of 0 bytes marks the end of the stream and ends the loop.
                        count = cStream.Read(bytes, 0, bytes.Length);
                        if (count != 0)
                        {
                            strTemp = new string(chars, 0, cDecoder.GetChars(bytes, 0, count, chars, 0));
                            sb.Append(strTemp);
                        }
                    } while (count > 0);

                    strResult = sb.ToString();
                }
            }
            catch (Exception cException)
            {

                // A failure, such as a timeout or an error status thrown by GetResponse, gives the
                // same empty string as an empty body.
                strResult = "";
            }

            return strResult;
        }

        /// <summary>
        /// 웹 파일 다운로드
        /// </summary>
        public static void DownloadWebFile(string fileUrl, string downloadFolder, string fileName)
        {
            try
            {
                DirectoryInfo cDirectoryInfo = new DirectoryInfo(downloadFolder);

                if (cDirectoryInfo.Exists == false)
                {
                    cDirectoryInfo.Create();
                }

                // An existing file is never overwritten, and an empty URL skips the download;
                // folder "C:\d" with name "a.txt" targets "C:\d\a.txt".
                if (File.Exists(downloadFolder + "\\" + fileName) == false && 0 < fileUrl.Length)
                {
                    WebClient cWebClient = new WebClient();
                    cWebClient.DownloadFile(fileUrl, downloadFolder + "\\" + fileName);
                } 

            }
            catch (Exception cException)
            {

            }
        }
    }
}
