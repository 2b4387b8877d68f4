/*
 * Declares one contract: switch a form's displayed culture, given a culture name.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using EduOcxImageScanner.Properties;
using WeifenLuo.WinFormsUI.Docking;
using System.Diagnostics.CodeAnalysis;

namespace EduOcxImageScanner.Language
{
    public interface ILanguage
    {
        void ChangeFormCultrue(String cultureName);
    }
}
