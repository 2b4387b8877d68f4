/*
 * Starts the scanner application. It sets the default UI language, allows one running instance
 * through a named mutex, registers the camera ActiveX control through its DllRegisterServer export
 * and runs the main form. A second launch finds the mutex already present and only shows a
 * message. Two helpers choose the UI culture, one from application settings and one from an XML
 * file in the lan folder.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Resources;
using System.Globalization;
using EduOcxImageScanner.Language;
using EduOcxImageScanner.Properties;

using System.Runtime.InteropServices;
using System.Threading;
using System.IO;


namespace EduOcxImageScanner
{
    static class Program
    {
        /// <summary>
        /// Binds the control library's self-registration export, so the COM control is registered
        /// before the form hosting it is created.
        /// </summary>
        [DllImport("LanvatorOcx.ocx", EntryPoint = "DllRegisterServer")]
        public static extern int DllRegisterServer_LanvatorOCX();

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Language.Language.DefaultLanguage();



            CommonClass mgr = CommonClass.Instance;
            if (mgr.StartMutex())
            {
                DllRegisterServer_LanvatorOCX();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new EduMainForm());
            }
            else
            {
                MessageBox.Show(Resources.ProgramIsOpened);
                return;
            }


        }


        /// <summary>
        /// Singleton whose static instance keeps the mutex referenced for the life of the process,
        /// so the name stays claimed while the application runs.
        /// </summary>
        public class CommonClass
        {
            Mutex mutex;

            public static CommonClass Instance
            {
                get
                {
                    return instance;
                }
            }
            private CommonClass()
            {
            }

            public bool StartMutex()
            {
                // Later calls reuse the existing mutex and report true, so only the first call can
                // detect another instance.
                bool createdNew = true;
                if (mutex == null)
                {
                    //初始化新mutex实例
                    //第一个参数若为false表示此线程不拥有mutex对象
                    //第二个参数是mutex对象的名称，取当前可执行文件的文件名
                    //第三个参数为是否成功创建专用的对象
                    mutex = new Mutex(false, Path.GetFileName(Application.ExecutablePath), out createdNew);
                }
                return createdNew;
            }

            static CommonClass instance = new CommonClass();
        }



        private static void SetLanguage()
        {
            string lan = System.Threading.Thread.CurrentThread.CurrentCulture.Name;


            // LanguageDefine lists allowed culture names separated by commas. A configured
            // Language matching one of them, ignoring case, becomes the UI culture.
            string LanguageDefine = ConfigurationManager.AppSettings["LanguageDefine"];
            if (!string.IsNullOrEmpty(LanguageDefine))
            {
                string[] LanArr = LanguageDefine.Split(',');
                if (LanArr != null && LanArr.Length > 0)
                {
                    lan = ConfigurationManager.AppSettings["Language"];
                    if (!string.IsNullOrEmpty(lan))
                    {
                        foreach (string s in LanArr)
                        {
                            if (s.ToLower().Equals(lan.ToLower()))
                            {
                                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(lan);
                                return;
                            }
                        }
                        lan = "es-ES";
                    }

                }
            }
            else
            {
                ConfigurationManager.AppSettings["LanguageDefine"] = "en-US";
            }

            // Every path that does not return early falls back to the thread's current culture,
            // using it as the UI culture and recording it as the Language setting.
            lan = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(lan);
            ConfigurationManager.AppSettings["Language"] = lan;

        }

        private static void ReadDefaultLanguage()
        {
            // Reads the file from a lan folder beside the executable and defaults to en-US when no
            // DefaultLanguage element exists.
            System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(System.Windows.Forms.Application.StartupPath + @"\lan\" + "LanguageDefine.xml");
            // A null resolver stops the reader from fetching external DTDs or entities.
            reader.XmlResolver = null;
            string language = "en-US";
            try
            {

                System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
                //加载指定xml,可能出现异常（文件不存在，或无法访问等）
                xd.Load(reader);
                System.Xml.XmlNode xn = xd.DocumentElement;
                // The XPath matches DefaultLanguage elements at any depth below the root, and the
                // first one is taken.
                System.Xml.XmlNode xn2 = xn.SelectSingleNode(".//DefaultLanguage");
                if (xn2 != null)
                {
                    language = xn2.InnerText;
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                reader.Close();
                // A failure closes the reader and rethrows as a plain Exception carrying only the
                // original message.
                throw new Exception(ex.Message);
            }
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(language);
        }





    }


}
