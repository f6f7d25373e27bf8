/*
 * Sends a license request as an HTTP GET and returns the trimmed text of the reply's id element.
 * sendURL builds the query with MakeCommand, reads the whole response as UTF-8 and passes it to
 * XmlReader. Any exception is logged and turned into the fixed string "disconnect", so callers get
 * that value instead of an exception. The request object sits in a static field that every call
 * overwrites.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace JointVideoSound
{
    public class HttpFactory
    {

        private static string httpmethod = "GET";
        private static string httpUserAgent = "httptestman";
        private static string httpContentType = "application/x-www-form-urlencoded";
        private static string nodeId = "id";
        /// <summary>
        /// Returned in place of an id whenever sending, reading or parsing throws.
        /// </summary>
        private static string connectStatus = "disconnect";

        private static HttpWebRequest HttpWReq;

        public static string sendURL(string sendid, string authid)
        {
            string xml = null;
            string result = null;
            string url = null;
            try
            {
                url = MakeCommand(ParameterConst.domein, sendid, authid);
                HttpWReq = (HttpWebRequest)WebRequest.Create(url);
                HttpWReq.Method = httpmethod;
                HttpWReq.UserAgent = httpUserAgent;
                // Both limits are in milliseconds: 20000 gives up after 20 seconds, and sendURL
                // then returns the disconnect value.
                HttpWReq.ReadWriteTimeout = 20000;//タイムアウト時間を設定
                HttpWReq.Timeout = 20000;//タイムアウト時間の設定
                HttpWReq.KeepAlive = true;//同一接続維持の設定
                HttpWReq.ContentType = httpContentType;//値指定用のコンテンツタイプを指定
                Encoding enc;
                enc = Encoding.UTF8;
                StreamReader sr;
                Stream st;
                HttpWebResponse WRes;
                WRes = (HttpWebResponse)HttpWReq.GetResponse();//実際の通信が実行される
                st = WRes.GetResponseStream();
                sr = new StreamReader(st, enc);
                xml = sr.ReadToEnd();
                // Null when the reply has no id element, which callers can tell apart from the
                // disconnect value.
                result = XmlReader(xml);
                sr.Close();
                st.Close();
                WRes.Close();
            }
            catch (WebException e)
            {
                Loggers.Logger.Error(e);
                result = connectStatus;
            }
            catch (System.Exception e)
            {
                Loggers.Logger.Error(e);
                result = connectStatus;
            }
            return result;
        }


        /// <summary>
        /// Values are inserted as given, with no encoding, so the caller must pass ids that are
        /// already valid inside a query string.
        /// </summary>
        public static string MakeCommand(string domein, string para1,string para2)
        {
            string endPoint = "http://";
            endPoint += domein;
            endPoint += "/License/License?";
            string cmdData = "SendId=";
            cmdData += para1;
            cmdData += "&AuthId=";
            cmdData += para2;
            cmdData += "&Capacity=3&UserId=licensee@mail.example";
            string cmd = endPoint + cmdData;
            return cmd;
        }

        /// <summary>
        /// Walks the whole document and keeps the trimmed text of the last id element it meets. It
        /// returns null if there is none. DTDs are ignored and no resolver is set, so external
        /// entities are not fetched.
        /// </summary>
        private static string XmlReader(string xml)
        {
            string resultString = null;
            StringReader sr01 = new StringReader(xml);
            XmlTextReader xr = new XmlTextReader(sr01);
            xr.DtdProcessing = DtdProcessing.Ignore;
            xr.XmlResolver = null;

            while (xr.Read()) 
            {
                xr.MoveToContent();
                if ((xr.NodeType == XmlNodeType.Element) && (xr.LocalName.Equals(nodeId)))
                {
                    resultString = xr.ReadString();
                    resultString = resultString.Trim();
                }
            }
            xr.Close();
            sr01.Close();
            return resultString;
        }
    }
}
