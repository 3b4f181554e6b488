/*
 * Builds a list of browsers from the child elements of an XML file's root, in file order. It then
 * picks one by the first regex rule matching an address, or by identifier. LoadFromFile must run
 * before any lookup.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace LanmeVo.BrowserSwitcher.DataEngine
{
    public class DataEngine
    {
        private List<Browser> browsers;

        /// <summary>
        /// The first browser in the file is the default; an empty file makes this throw.
        /// </summary>
        public Browser DefaultBrowser => browsers[0];

        public void LoadFromFile(string path) => browsers = XDocument.Load(path).Root.Elements()
            .Select(element => new Browser
            {
                Ident = (string)element.Attribute("Ident"),
                Path = (string)element.Attribute("Path"),
                Rule = (string)element.Attribute("Rule")
            }).ToList();

        public Browser FindBrowser(string address) =>
            browsers.Find(browser => browser.Rule != null && Regex.IsMatch(address, browser.Rule));

        public Browser GetBrowserByIdent(string ident) => browsers.Find(browser => browser.Ident == ident);
    }

    public class Browser
    {
        public string Ident, Path, Rule;

        public void Start() => Process.Start(Path);

        public void OpenURL(string address) => Process.Start(Path, address);
    }
}
