/*
 * Shows a login dialog and, only if it closes with OK, runs the main window with the cookies and
 * user the dialog exposes. BddNet sends JSON GET and POST requests to relative paths under one
 * host. It keeps a single cookie container across calls so that a session set by one response is
 * sent with the next request, and it turns most failures into an empty string. getData2 and
 * postData2 parse the reply into the ResultData envelope; the remaining structs and the HotSubject
 * class only carry data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Text;
using System.Web.Script.Serialization;


namespace Cydenex
{
    static class Program
    {
        public static readonly string host = Environment.GetEnvironmentVariable("CYDENEX_HOST") ?? "https://app.stockservice.example/";
        public const int interval = 3000;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The same BddNet instance is handed to the login form, so any cookies it collects
            // stay in this object.
            BddNet net = new BddNet();
            FormLogin formLogin = new FormLogin(net);
            formLogin.ShowDialog();
            // If the dialog ends with any other result, Main returns without starting a message
            // loop and the process exits.
            if (formLogin.DialogResult == DialogResult.OK)
                Application.Run(new FormMain(formLogin.cookies, formLogin.user));
        }
    }


    public struct User
    {
        public string id { get; set; }
        public string username { get; set; }
        public string nickname { get; set; }
        public int group_id { get; set; }
        public DateTime service_expired_at { get; set; }
    }



    public struct HotStock
    {
        public int suoYin { get; set; }
        public float zhangFu { get; set; }
        public string mingCheng { get; set; }
        public float zhangSu { get; set; }
        public float zhuLi { get; set; }
        public string daiMa { get; set; }
        public float shouYi { get; set; }
        public string moXing { get; set; }
        public long add_at { get; set; }
    }
    public struct ZoneHot
    {
        public List<HotStock> hot1 { get; set; }
        public List<HotStock> hot2 { get; set; }
        public List<HotStock> hot3 { get; set; }
        public List<HotStock> hot4 { get; set; }
        public List<HotStock> hot5 { get; set; }
        public List<HotStock> hot6 { get; set; }
       
        
    }
    public struct SortStock
    {
        public float shouYi { get; set; }
        public float zhangFu { get; set; }
        public float zhuayao { get; set; }
        public float jiGou { get; set; }
        public float jinRuJia { get; set; }
        public float jiaYou { get; set; }
        public float zhuLi { get; set; }
        public string daiMa { get; set; }
        public float leiJi { get; set; }
        public float zhuaNiu { get; set; }
        public float suoYin { get; set; }
        public float lianBan { get; set; }
        public string mingCheng { get; set; }
        public float zhangSu { get; set; }
        public float jinNiu { get; set; }
        public float reDian { get; set; }
        public float zuiXin { get; set; }
        public string gaiNian { get; set; }
    }
    public struct ZoneSort
    {
        public List<SortStock> sort { get; set; }
      
    }
    public struct ZoneStockpicking
    {
        public List<HotStock> zhi1 { get; set; }
        public List<HotStock> zhi2 { get; set; }
        public List<HotStock> zhi3 { get; set; }
        public List<HotStock> zhi4 { get; set; }
        public List<HotStock> zhi5 { get; set; }
        public List<HotStock> zhi6 { get; set; }
       
    }
    /// <summary>
    /// Unlike the structs in this file, this is a reference type, so copies share one subject and
    /// count.
    /// </summary>
    public class HotSubject
    {
        public string subject;
        public int count;
        public HotSubject(string subject, int count)
        {
            this.subject = subject;
            this.count = count;
        }
    }

    public struct ListLive
    {
        public List<Live> lives { get; set; }
       
    }
    /// <summary>
    /// A default value, with null strings and a zero timestamp, is what getData2 and postData2
    /// return when there is no reply to parse.
    /// </summary>
    public struct ResultData
    {
        public string code { get; set; }
        public string info { get; set; }
        public string userId { get; set; }
        public long timestamp { get; set; }
        public string result { get; set; }
    }

    /// <summary>
    /// The cookies field is the only state, and every request made through one instance reads and
    /// replaces it.
    /// </summary>
    public class BddNet
    {
        /// <summary>
        /// 用于保存Cookies
        /// </summary>
        public CookieContainer cookies = null;
        /// <summary>
        /// 根据URL去获取数据
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public string getData(string url)
        {
            // Any exception is caught here, including the WebException that GetResponse throws for
            // an error HTTP status, so callers see "" for both network and server failures.
            try
            {
                HttpWebRequest hwr;
                hwr = (HttpWebRequest)WebRequest.Create(Program.host + url);
                // A null proxy skips proxy detection, so requests go straight to the host.
                hwr.Proxy = null;
                hwr.ContentType = "application/json;charset=UTF-8";
                hwr.Method = "GET";
                hwr.Accept = "application/json;charset=UTF-8";
              
                // A null container on the first call is replaced by a fresh one, and the
                // assignment after GetResponse keeps it, so cookies set by the login response are
                // sent with every later request.
                if (cookies != null)
                {
                    hwr.CookieContainer = cookies;
                }
                else
                {
                    hwr.CookieContainer = new CookieContainer();
                }
                Stream resStream = hwr.GetResponse().GetResponseStream();
                // The timeout is in milliseconds and covers only reading the body, because the
                // response headers have already arrived.
                resStream.ReadTimeout = 5000;
                StreamReader sr = new StreamReader(resStream, Encoding.GetEncoding("utf-8"));
                // The container is saved before the body is read, so a read failure after this
                // point still keeps any cookies from the response.
                cookies = hwr.CookieContainer;
                string resultStr = sr.ReadToEnd();
                // Closing releases the connection for the next request to this host.
                sr.Close();
                return resultStr;
            }
            catch
            {
                return "";
            }
        }
     /// <summary>
     /// Any deserialization exception is swallowed, so callers cannot tell an empty reply from
     /// malformed JSON; both give a default ResultData.
     /// </summary>
     public ResultData getData2(string url)
        {
            var serializer = new JavaScriptSerializer();
            ResultData rd=new ResultData();
            string str = getData(url);
            try
            {
                rd = serializer.Deserialize<ResultData>(str);
            }
            catch { }
            return rd;
        }
      
        /// <summary>
        /// 根据URL和参数，去获取Post后的数据
        /// </summary>
        /// <param name="url"></param>
        /// <param name="json"></param>
        /// <returns></returns>
        public string postData(string url, string json)
       {
            url = Program.host + url;
          
            // WebRequest.Create runs outside the try, so a malformed host or path throws to the
            // caller instead of returning "".
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

            request.Proxy = null;
            request.ContentType = "application/json;charset=UTF-8";
            request.Method = "POST";
            request.Accept = "application/json;charset=UTF-8";

            // The cookie setup matches getData, so GET and POST calls share one session.
            if (cookies == null)
            {
                request.CookieContainer = new CookieContainer();
            }
            else
            {
                request.CookieContainer = cookies;
            }

            // Get response  

            try
            {
                

                // StreamWriter uses UTF-8 by default, which matches the charset declared in
                // ContentType.
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(json);
                    streamWriter.Flush();
                    // The request body has to be complete before GetResponse is called, so the
                    // writer is closed here. The using block then disposes it a second time, which
                    // does nothing further.
                    streamWriter.Close();

                    using (var httpResponse = request.GetResponse())
                    using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                    {
                        // The container is stored back so that cookies set by this POST reply go
                        // out with later requests.
                        cookies = request.CookieContainer;
                        return streamReader.ReadToEnd();
                    }
                }
            }

            catch
            {
                return "";
            }

        }

        /// <summary>
        /// 根据URL和参数，去获取Post后的数据
        /// </summary>
        /// <param name="url"></param>
        /// <param name="json"></param>
        /// <returns></returns>
        public ResultData postData2(string url, string json)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            ResultData rd=new ResultData();
            string str = postData(url, json);
            // "" means postData failed. Unlike getData2, a reply that is not valid JSON makes
            // Deserialize throw out of this method.
            if (str != null && str != "")
            {
                rd = serializer.Deserialize<ResultData>(str);
            }
            return rd;
        }
    }
    /// <summary>
    /// Public fields rather than properties; the struct has no constructor, so an unset publish_at
    /// stays DateTime.MinValue.
    /// </summary>
    public struct Live
    {
        public int id;
        public string msg;
        public bool is_vip;
        public int font;
        public DateTime publish_at;
    }
    public struct MarkStock
    {
        public string daiMa;
        public string mark;
    }
    public struct SelectionStock
    {
        public string daiMa;
        public int zone;
        public long add_at;
    }
    /// <summary>
    /// Bundles the sort list, the hot lists and six selection lists. The list fields start as null
    /// until they are assigned.
    /// </summary>
    public struct StockData
    {
        public ZoneSort zoneSort;
        public ZoneHot zoneHot;
        public List<HotStock> selection1;
        public List<HotStock> selection2;
        public List<HotStock> selection3;
        public List<HotStock> selection4;
        public List<HotStock> selection5;
        public List<HotStock> selection6;

    }
   
 }
