using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Saves the nodes of a tree view as one Base64 string and loads them back
    /// (the string holds an XML document of NODE elements).
    /// </summary>
    public static class LoadAndSaveTreeView
    {
        #region Save
        /// <summary>
        /// The nodes of the tree view (text, name, checked, image indexes, expanded, child nodes) as a Base64 string
        /// </summary>
        public static string saveTreeAsBase64String(TreeView treeView)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement rootNode = xmlDoc.CreateElement("", "NODES", "");
            xmlDoc.AppendChild(rootNode);
            AddTreeNodesToXMLNode(treeView.Nodes, xmlDoc, rootNode);
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(xmlDoc.OuterXml));
        }

        private static void AddTreeNodesToXMLNode(TreeNodeCollection treeNodes, XmlDocument xmlDoc, XmlNode parentNode)
        {
            foreach (TreeNode treeNode in treeNodes)
            {
                XmlElement xmlNode = xmlDoc.CreateElement("", "NODE", "");
                parentNode.AppendChild(xmlNode);

                AddValueToXMLNode(xmlDoc, xmlNode, "TEXT", treeNode.Text);
                AddValueToXMLNode(xmlDoc, xmlNode, "NAME", treeNode.Name);
                AddValueToXMLNode(xmlDoc, xmlNode, "CHECKED", treeNode.Checked.ToString());
                AddValueToXMLNode(xmlDoc, xmlNode, "IMAGEINDEX", treeNode.ImageIndex.ToString());
                AddValueToXMLNode(xmlDoc, xmlNode, "SELECTEDIMAGEINDEX", treeNode.SelectedImageIndex.ToString());
                AddValueToXMLNode(xmlDoc, xmlNode, "ISEXPANDED", treeNode.IsExpanded.ToString());

                XmlElement childNodes = xmlDoc.CreateElement("", "NODES", "");
                xmlNode.AppendChild(childNodes);
                AddTreeNodesToXMLNode(treeNode.Nodes, xmlDoc, childNodes);
            }
        }

        private static void AddValueToXMLNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            XmlElement valueNode = xmlDoc.CreateElement("", name, "");
            valueNode.InnerText = value;
            parentNode.AppendChild(valueNode);
        }
        #endregion

        #region Load
        /// <summary>
        /// Replaces the nodes of the tree view with the nodes held by the Base64 string
        /// </summary>
        public static void loadTreeFromBase64String(TreeView treeView, string base64String)
        {
            treeView.Nodes.Clear();
            if (base64String == null || base64String.Trim().Equals(string.Empty))
            {
                return;
            }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(base64String.Trim())));

            treeView.BeginUpdate();
            try
            {
                AddXMLNodesToTreeNodes(xmlDoc.DocumentElement, treeView.Nodes);
            }
            finally
            {
                treeView.EndUpdate();
            }
        }

        private static void AddXMLNodesToTreeNodes(XmlNode nodesNode, TreeNodeCollection treeNodes)
        {
            foreach (XmlNode xmlNode in nodesNode.SelectNodes("NODE"))
            {
                TreeNode treeNode = new TreeNode(GetValue(xmlNode, "TEXT"));
                treeNode.Name = GetValue(xmlNode, "NAME");
                treeNode.Checked = GetValue(xmlNode, "CHECKED").Equals(bool.TrueString);

                int index;
                if (int.TryParse(GetValue(xmlNode, "IMAGEINDEX"), out index))
                {
                    treeNode.ImageIndex = index;
                }
                if (int.TryParse(GetValue(xmlNode, "SELECTEDIMAGEINDEX"), out index))
                {
                    treeNode.SelectedImageIndex = index;
                }
                treeNodes.Add(treeNode);

                XmlNode childNodes = xmlNode.SelectSingleNode("NODES");
                if (childNodes != null)
                {
                    AddXMLNodesToTreeNodes(childNodes, treeNode.Nodes);
                }
                if (GetValue(xmlNode, "ISEXPANDED").Equals(bool.TrueString))
                {
                    treeNode.Expand();
                }
            }
        }

        private static string GetValue(XmlNode xmlNode, string name)
        {
            XmlNode valueNode = xmlNode.SelectSingleNode(name);
            if (valueNode == null)
            {
                return string.Empty;
            }
            return valueNode.InnerText;
        }
        #endregion
    }
}
