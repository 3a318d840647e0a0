/*
 * Holds display settings that load once from config.xml into static fields, so every Config
 * instance, however many forms create one, sees the same images, password char and options.
 * The ShowPasswordOptions setter and the recent-path methods reload the file on every call and
 * save it back immediately, so each keeps what the others wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace passwordOrbit.Views
{
    class Config
    {
        /// <summary>
        /// Relative path, so it resolves against the process's current working directory.
        /// </summary>
        const string XMLPath = "config.xml";

        bool showOptions;
        /// <summary>
        /// Used until LoadFromXML replaces it; the visible char '\0' makes a TextBox show plain
        /// text.
        /// </summary>
        static char charPasswordInvisible = '•';
        static char charPasswordVisible = '\0';
        static Image imageLogin;
        static Image imagePasswordVisible;
        static Image imagePasswordInvisible;
        static Image imageBrowse;
        static Image imageCaptchaRefresh;
        static Image imageCaptchaAudio;
        static Image imageAbout;
        static Image imageAdd;
        static Image imageDelete;
        static Image imageSave;
        static Image imageShow;

        static Color colorURL = Color.FromArgb(6, 69, 173);

        static bool showPasswordOptions;

        static List<string> recentKeys;
        static List<string> recentDatabases;

        static XDocument xmlDocument;

        public char CharPassVisible { get { return charPasswordVisible; } }
        public char CharPassInvisible { get { return charPasswordInvisible; } }
        public Image ImageLogin { get { return imageLogin; } }
        public Image ImagePassVisible { get { return imagePasswordVisible; } }
        public Image ImagePassInvisible { get { return imagePasswordInvisible; } }
        public Image ImageBrowse { get { return imageBrowse; } }
        public Image ImageCaptchaRefresh { get { return imageCaptchaRefresh; } }
        public Image ImageCaptchaAudio { get { return imageCaptchaAudio; } }
        public Image ImageAbout { get { return imageAbout; } }
        public Image ImageAdd { get { return imageAdd; } }
        public Image ImageDelete { get { return imageDelete; } }
        public Image ImageSave { get { return imageSave; } }
        public Image ImageShow { get { return imageShow; } }
        public Color ColorURL { get { return colorURL; } }

        public bool ShowPasswordOptions
        {
            get { return showPasswordOptions; }
            set
            {
                showPasswordOptions = value;
                xmlDocument = XDocument.Load(XMLPath);
                // Throws if settings/showOptions is absent, since Element returns null there;
                // every assignment rewrites the whole file.
                xmlDocument.Root.Element("settings").Element("showOptions").SetValue(showPasswordOptions);
                xmlDocument.Save(XMLPath);
            }
        }

        public bool LoadFromXML()
        {
            // Any missing element dereferences null and any unreadable image throws, and the catch
            // turns all of these into false. Fields assigned before the failure keep their new
            // values.
            try
            {
                xmlDocument = XDocument.Load(XMLPath);
                // XmlConvert accepts only true, false, 1 or 0, so a value written as True fails
                // the whole load.
                showPasswordOptions = XmlConvert.ToBoolean(xmlDocument.Root.Element("settings").Element("showOptions").Value);

                imageLogin = Image.FromFile(xmlDocument.Root.Element("style").Element("images").Element("login").Value);
                imagePasswordVisible = Image.FromFile(xmlDocument.Root.Element("style").Element("images").Element("passVisible").Value);
                imagePasswordInvisible = Image.FromFile(xmlDocument.Root.Element("style").Element("images").Element("passInvisible").Value);
                imageBrowse = Image.FromFile(xmlDocument.Root.Element("style").Element("images").Element("browse").Value);
                imageCaptchaRefresh = Image.FromFile(xmlDocument.Root.Element("style").Element("images").Element("captchaRefresh").Value);
                imageCaptchaAudio = Image.FromFile(xmlDocument.Root.Element("style").Element("images").Element("captchaAudio").Value);
                imageAbout = Image.FromFile(xmlDocument.Root.Element("style").Element("images").Element("about").Value);
                imageAdd = Image.FromFile(xmlDocument.Root.Element("style").Element("images").Element("add").Value);
                imageDelete = Image.FromFile(xmlDocument.Root.Element("style").Element("images").Element("delete").Value);
                imageSave = Image.FromFile(xmlDocument.Root.Element("style").Element("images").Element("save").Value);
                imageShow = Image.FromFile(xmlDocument.Root.Element("style").Element("images").Element("show").Value);

                // Convert.ToChar needs a string of exactly one character; anything else fails the
                // load and the bullet default stays.
                charPasswordInvisible = Convert.ToChar(xmlDocument.Root.Element("style").Element("passwordChar").Value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool SetRecentPaths(string[] pathArray, string node)
        {
            XDocument xml = XDocument.Load(XMLPath);
            // Clears the children of every element with this name, but new items go only into the
            // first such element.
            xml.Descendants(node).Descendants().Remove();

            foreach (string item in pathArray)
                xml.Descendants(node).FirstOrDefault().Add(new XElement("item", item));

            xml.Save(XMLPath);
            // Always true; failures surface as exceptions instead.
            return true;
        }

        public string[] GetRecentPaths(string node)
        {
            XDocument xml = XDocument.Load(XMLPath);
            // Reads the fixed path program/recents/node, while SetRecentPaths matches the name
            // anywhere in the document.
            var Recents = xml.Element(XName.Get("program")).Element(XName.Get("recents")).Elements(XName.Get(node));
            // Items are trimmed, so an item holding "  a.key " yields "a.key"; the order follows
            // the document, which is the order SetRecentPaths wrote them.
            var RecentList = from item in Recents.Descendants("item")
                             select item.Value.Trim();

            return RecentList.ToArray();
        }
    }
}
