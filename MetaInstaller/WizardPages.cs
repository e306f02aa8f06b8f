using System.Collections.Generic;
using Telerik.WinControls.UI;

namespace MetaInstaller
{
    /// <summary>
    /// A wizard page as MainForm names it; Id is its index in the wizard as the Designer added it.
    /// </summary>
    public class myWizardPage
    {
        public string Name { get; set; }
        public int Id { get; set; }
        public WizardPage Page { get; set; }
    }

    /// <summary>
    /// The pages of the installer's wizard, found by name also after they were removed from it.
    /// </summary>
    public static class WizardPages
    {
        static readonly List<myWizardPage> _pages = new List<myWizardPage>();

        public static RadWizard WizardObject { get; set; }

        public static void SetPageProperty(int index, myWizardPage page)
        {
            page.Id = index;
            page.Page = WizardObject.Pages[index];
            page.Page.Tag = page;
            _pages.RemoveAll(p => p.Id == index);
            _pages.Add(page);
        }

        public static WizardPage FindPage(string name)
        {
            myWizardPage found = _pages.Find(p => p.Name == name);
            return found == null ? null : found.Page;
        }

        /// <summary>
        /// The page after the selected one, null after the last.
        /// </summary>
        public static WizardPage NextPage()
        {
            int index = WizardObject.Pages.IndexOf(WizardObject.SelectedPage) + 1;
            return index < WizardObject.Pages.Count ? WizardObject.Pages[index] : null;
        }
    }
}
