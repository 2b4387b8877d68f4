/*
 * Switches the Windows Forms UI language at run time and keeps the choice in
 * lan\LanguageDefine.xml under the startup folder. Each switch sets the current thread's UI
 * culture first, then ForeachControl reapplies the designer resources of one form or of every open
 * form, then SaveDefaultLanguage writes the culture name back to the file. ReadDefaultLanguage and
 * DefaultLanguage read that file, falling back to en-US when it has no DefaultLanguage element.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using System.Threading;
using System.Xml;
using System.Data;

namespace EduOcxImageScanner.Language
{
    public class Language
    {
        /// <summary>
        /// Change Form Cultrue
        /// </summary>
        public static void ChangeFormCultrue(Form frm, bool allFormChange = false)
        {
            string lanString = ReadDefaultLanguage();

            // The culture must be set before resources are applied, because ApplyResources looks
            // up values for the thread's current UI culture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lanString);

            // Resources come from the type of each form, so with allFormChange every open form is
            // resolved against its own resources.
            ComponentResourceManager resources = new ComponentResourceManager(frm.GetType());

            if (allFormChange)
            {
                foreach (Form form in Application.OpenForms)
                {
                    ForeachControl(form, new ComponentResourceManager(form.GetType()));
                }
            }
            else
            {
                ForeachControl(frm, resources);
            }

            SaveDefaultLanguage(lanString);
        }

        /// <summary>
        /// only current open form change
        /// </summary>
        public static void ChangeFormCultrue(Form frm, string cultureName)
        {
            // An unknown culture name makes the CultureInfo constructor throw here, before any
            // form or the file is touched.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultureName);
            ComponentResourceManager resources = new ComponentResourceManager(frm.GetType());

            ForeachControl(frm, resources);

            SaveDefaultLanguage(cultureName);
        }

        /// <summary>
        /// change culture , allFormChange is all the opened forms will change culture
        /// </summary>
        public static void ChangeFormCultrue(Form frm, string cultureName, bool allFormChange = false)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultureName);
            ComponentResourceManager resources = new ComponentResourceManager(frm.GetType());
            if (allFormChange)
            {
                foreach (Form form in Application.OpenForms)
                {
                    ForeachControl(form, new ComponentResourceManager(form.GetType()));
                }
            }
            else
            {
                ForeachControl(frm, resources);
            }

            SaveDefaultLanguage(cultureName);
        }


        /// <summary>
        /// Process form all controls
        /// </summary>
        private static void ForeachControl(Form frm, ComponentResourceManager resources)
        {
            try
            {
                object ctl;
                // Without DeclaredOnly this still returns only the private fields visible to the
                // concrete form type, so private fields declared in a base form class are not
                // reached.
                System.Reflection.FieldInfo[] fieldList = frm.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                foreach (System.Reflection.FieldInfo field in fieldList)
                {
                    ctl = field.GetValue(frm);
                    if (ctl != null)
                    {
                        resources.ApplyResources(ctl, field.Name);
                    }
                }

                // "$this" is the designer's resource name for the form itself, so this step
                // restores the form's own properties, such as its title.
                resources.ApplyResources(frm, "$this");
            }
            catch (Exception ex)
            {
                // The new exception keeps only the message, so the original type and stack trace
                // do not reach the caller.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Read the language restore in the xml file.
        /// </summary>
        /// <returns>Return language and name.</returns>
        public static string ReadDefaultLanguage()
        {
            XmlTextReader xmlReader = new XmlTextReader(Application.StartupPath + "\\lan\\LanguageDefine.xml");
            // With no resolver, external DTDs and entities referenced by the file are not fetched.
            xmlReader.XmlResolver = null;

            try
            {
                XmlDocument xmlLanguage = new XmlDocument();
                xmlLanguage.Load(xmlReader);
                XmlNode root = xmlLanguage.DocumentElement;

                // The element may sit in a dataset root that wraps the Language row, as the
                // DataSet writes it in SaveDefaultLanguage.
                XmlNode xnDefault = root.SelectSingleNode(".//DefaultLanguage");

                string ret = "en-US";
                if (xnDefault != null)
                {
                    ret = xnDefault.InnerText;
                }
                xmlReader.Close();
                return ret;
            }
            catch (Exception ex)
            {
                xmlReader.Close();
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Save the language restore in the xml file.
        /// </summary>
        /// <param name="lang">Language and name.</param>
        private static void SaveDefaultLanguage(string lang)
        {
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(Application.StartupPath + "\\lan\\LanguageDefine.xml");
                DataTable dt = ds.Tables["Language"];
                dt.Rows[0]["DefaultLanguage"] = lang;
                ds.AcceptChanges();
                ds.WriteXml(Application.StartupPath + "\\lan\\LanguageDefine.xml");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// This only sets the thread's UI culture and builds a manager for the form's type. The
        /// caller must apply the resources.
        /// </summary>
        public static ComponentResourceManager GetResources(Form frm, string cultureName)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultureName);
            ComponentResourceManager resources = new ComponentResourceManager(frm.GetType());
            return resources;
        }

        /// <summary>
        /// This sets the startup UI culture from the file without touching any form or writing the
        /// file.
        /// </summary>
        public static void DefaultLanguage()
        {
            XmlTextReader xmlReader = new XmlTextReader(Application.StartupPath + "\\lan\\LanguageDefine.xml");
            xmlReader.XmlResolver = null;

            string lanString = "en-US";

            try
            {
                XmlDocument xmlLanguage = new XmlDocument();
                xmlLanguage.Load(xmlReader);
                XmlNode root = xmlLanguage.DocumentElement;

                XmlNode xnDefault = root.SelectSingleNode(".//DefaultLanguage");

                if (xnDefault != null)
                {
                    lanString = xnDefault.InnerText;
                }

                xmlReader.Close();
            }
            catch (Exception ex)
            {
                xmlReader.Close();
                throw new Exception(ex.Message);
            }
            
            // GetCultureInfo returns a cached read-only instance. An unknown name in the file
            // throws here, outside the try block.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(lanString);
            
        }
    }
}
