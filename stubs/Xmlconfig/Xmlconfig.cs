/*
 * Replacement for the outside VAkos.Xmlconfig library (not served by any registry), written from
 * its callers in Project.cs: a tree of named settings nodes kept in an XML file. Settings[name]
 * and node[name] give a child node, made on first access and kept once it or a child gets a value;
 * an unset node reads as "". Each node is stored as <node name="..." value="...">, so any string
 * (the hidden-string placeholders are digits) can be a name. Commit writes the file.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace VAkos
{
    public class Xmlconfig
    {
        private readonly string path;

        public ConfigSetting Settings { get; private set; }

        public Xmlconfig()
        {
            Settings = new ConfigSetting(null, "");
        }

        /// <summary>Opens the file at path; a missing file is an error unless create is set.</summary>
        public Xmlconfig(string path, bool create) : this()
        {
            this.path = path;
            if (File.Exists(path))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                Settings.Load(doc.DocumentElement);
            }
            else if (!create)
                throw new FileNotFoundException("Settings file not found", path);
        }

        /// <summary>Writes every kept node to the file; without a file path there is nothing to write.</summary>
        public void Commit()
        {
            if (string.IsNullOrEmpty(path)) return;
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(folder);
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("xmlconfig");
            doc.AppendChild(root);
            Settings.Save(doc, root);
            doc.Save(path);
        }
    }

    public class ConfigSetting
    {
        private readonly ConfigSetting parent;
        private readonly string name;
        private readonly List<ConfigSetting> children = new List<ConfigSetting>();
        private string value = "";
        private bool attached;

        internal ConfigSetting(ConfigSetting parent, string name)
        {
            this.parent = parent;
            this.name = name;
            attached = parent == null;
        }

        public ConfigSetting this[string childName]
        {
            get
            {
                foreach (ConfigSetting child in children)
                    if (child.name == childName) return child;
                ConfigSetting made = new ConfigSetting(this, childName);
                children.Add(made);
                return made;
            }
        }

        public string Value
        {
            get { return value; }
            set { this.value = value ?? ""; Attach(); }
        }

        /// <summary>Counts the kept children; with all set, their children too.</summary>
        public int ChildCount(bool direct)
        {
            int count = 0;
            foreach (ConfigSetting child in children)
                if (child.attached) count += direct ? 1 : 1 + child.ChildCount(false);
            return count;
        }

        /// <summary>Names of the kept children in order; with direct unset, their children's too.</summary>
        public List<string> ChildrenNames(bool direct)
        {
            List<string> names = new List<string>();
            foreach (ConfigSetting child in children)
            {
                if (!child.attached) continue;
                names.Add(child.name);
                if (!direct) names.AddRange(child.ChildrenNames(false));
            }
            return names;
        }

        public void Remove()
        {
            if (parent != null) parent.children.Remove(this);
            attached = false;
        }

        public void RemoveChildren()
        {
            children.Clear();
        }

        private void Attach()
        {
            for (ConfigSetting node = this; node != null && !node.attached; node = node.parent)
            {
                node.attached = true;
                if (node.parent != null && !node.parent.children.Contains(node)) node.parent.children.Add(node);
            }
        }

        internal void Load(XmlElement element)
        {
            foreach (XmlNode node in element.ChildNodes)
            {
                XmlElement child = node as XmlElement;
                if (child == null) continue;
                ConfigSetting setting = this[child.GetAttribute("name")];
                setting.Value = child.GetAttribute("value");
                setting.Load(child);
            }
        }

        internal void Save(XmlDocument doc, XmlElement element)
        {
            foreach (ConfigSetting child in children)
            {
                if (!child.attached) continue;
                XmlElement node = doc.CreateElement("node");
                node.SetAttribute("name", child.name);
                node.SetAttribute("value", child.value);
                element.AppendChild(node);
                child.Save(doc, node);
            }
        }
    }
}
