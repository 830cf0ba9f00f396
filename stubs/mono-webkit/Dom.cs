// Stand-in browser engine: the DOM that Mono's WinForms reads, over an HtmlAgilityPack tree.
// Elements only; tag names are upper case, as Internet Explorer gives them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    /// <summary>A node of the tree; one wrapper per HtmlAgilityPack node, made by the document.</summary>
    class Node : INode
    {
        protected Document m_Owner;
        internal readonly HtmlNode m_Node;

        public Node(Document owner, HtmlNode node)
        {
            m_Owner = owner;
            m_Node = node;
        }

        /// <summary>The element after an element, text and comments skipped.</summary>
        private INode NextElement(HtmlNode node)
        {
            while (node != null && node.NodeType != HtmlNodeType.Element) node = node.NextSibling;
            return node == null ? null : m_Owner.Wrap(node);
        }

        /// <summary>The html element's parent is the document node, wrapped as an element.</summary>
        public INode Parent { get { return m_Node.ParentNode == null ? null : m_Owner.Wrap(m_Node.ParentNode); } }
        /// <summary>
        /// FirstChild and Next pass over text and comment nodes, so a walk through them visits
        /// elements only; a standard DOM's firstChild and nextSibling return text and comment nodes
        /// too.
        /// </summary>
        public INode FirstChild { get { return NextElement(m_Node.FirstChild); } }
        public INode Next { get { return NextElement(m_Node.NextSibling); } }
        public IDocument Owner { get { return m_Owner; } }
        public string LocalName { get { return m_Node.Name; } }
        public NodeType Type { get { return m_Node.NodeType == HtmlNodeType.Document ? NodeType.Document : NodeType.Element; } }

        /// <summary>
        /// Attributes, the child node list, LastChild, Previous, Value and the tree edits below
        /// throw NotSupportedException here, where a real engine supports them.
        /// </summary>
        public IAttributeCollection Attributes { get { throw WebBrowser.No(); } }
        public INodeList ChildNodes { get { throw WebBrowser.No(); } }
        public INode LastChild { get { throw WebBrowser.No(); } }
        public INode Previous { get { throw WebBrowser.No(); } }
        public string Value { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IntPtr AccessibleObject { get { throw WebBrowser.No(); } }
        public INode InsertBefore(INode child, INode refChild) { throw WebBrowser.No(); }
        public INode ReplaceChild(INode child, INode oldChild) { throw WebBrowser.No(); }
        public INode RemoveChild(INode child) { throw WebBrowser.No(); }
        public INode AppendChild(INode child) { throw WebBrowser.No(); }
        public void FireEvent(string eventName) { throw WebBrowser.No(); }
        /// <summary>
        /// Handlers are dropped and the node events below are never raised, so no click, key, mouse
        /// or focus event reaches the caller, unlike a real engine, which fires them on user input.
        /// </summary>
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        public void AttachEventHandler(string eventName, Delegate handler) { }
        public void DetachEventHandler(string eventName, Delegate handler) { }

        public event NodeEventHandler Click;
        public event NodeEventHandler DoubleClick;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseOver;
        public event NodeEventHandler MouseUp;
        public event NodeEventHandler OnFocus;
        public event NodeEventHandler OnBlur;
    }

    class Element : Node, IElement
    {
        public Element(Document owner, HtmlNode node)
            : base(owner, node)
        {
        }

        public string TagName { get { return m_Node.Name.ToUpperInvariant(); } }
        public IElementCollection All { get { return m_Owner.Collection(m_Node.Descendants()); } }
        public IElementCollection Children { get { return m_Owner.Collection(m_Node.ChildNodes); } }
        /// <summary>
        /// The InnerText, OuterText, InnerHTML and OuterHTML setters all throw, so page content
        /// can't be changed through them as it can in a real engine.
        /// </summary>
        public string InnerText { get { return HtmlEntity.DeEntitize(m_Node.InnerText); } set { throw WebBrowser.No(); } }
        public string OuterText { get { return InnerText; } set { throw WebBrowser.No(); } }
        public string InnerHTML { get { StringBuilder html = new StringBuilder(); WriteChildren(m_Node, html); return html.ToString(); } set { throw WebBrowser.No(); } }
        public string OuterHTML { get { StringBuilder html = new StringBuilder(); Write(m_Node, html); return html.ToString(); } set { throw WebBrowser.No(); } }

        private static readonly Regex m_Plain = new Regex("^[A-Za-z0-9_.-]+$");
        private static readonly string[] m_Empty = { "area", "base", "br", "col", "hr", "img", "input", "link", "meta", "param" };

        /// <summary>
        /// Writes markup the way Internet Explorer gives it back: upper-case tag names, attribute
        /// values without quotes where they are plain words, text as the page has it.
        /// </summary>
        private static void Write(HtmlNode node, StringBuilder html)
        {
            if (node.NodeType != HtmlNodeType.Element)
            {
                html.Append(node.OuterHtml);
                return;
            }
            html.Append('<').Append(node.Name.ToUpperInvariant());
            foreach (HtmlAttribute attribute in node.Attributes)
            {
                html.Append(' ').Append(attribute.Name).Append('=');
                html.Append(m_Plain.IsMatch(attribute.Value) ? attribute.Value : "\"" + attribute.Value + "\"");
            }
            html.Append('>');
            if (Array.IndexOf(m_Empty, node.Name) < 0)
            {
                WriteChildren(node, html);
                html.Append("</").Append(node.Name.ToUpperInvariant()).Append('>');
            }
        }

        private static void WriteChildren(HtmlNode node, StringBuilder html)
        {
            foreach (HtmlNode child in node.ChildNodes)
            {
                Write(child, html);
            }
        }

        /// <summary>Names match in any case; an absent attribute reads "".</summary>
        public string GetAttribute(string name)
        {
            HtmlAttribute attribute = m_Node.Attributes.FirstOrDefault(a => string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase));
            return attribute == null ? "" : HtmlEntity.DeEntitize(attribute.Value);
        }

        public bool HasAttribute(string name)
        {
            return m_Node.Attributes.Any(a => string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public IElementCollection GetElementsByTagName(string name)
        {
            return m_Owner.Collection(m_Node.Descendants().Where(n => string.Equals(n.Name, name, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// Sizes and scroll offsets always read 0 because nothing is laid out, where a real engine
        /// gives pixel values from layout; setting a scroll position throws.
        /// </summary>
        public int ClientWidth { get { return 0; } }
        public int ClientHeight { get { return 0; } }
        public int ScrollHeight { get { return 0; } }
        public int ScrollWidth { get { return 0; } }
        public int ScrollLeft { get { return 0; } set { throw WebBrowser.No(); } }
        public int ScrollTop { get { return 0; } set { throw WebBrowser.No(); } }
        public int OffsetHeight { get { return 0; } }
        public int OffsetWidth { get { return 0; } }
        public int OffsetLeft { get { return 0; } }
        public int OffsetTop { get { return 0; } }
        public IElement OffsetParent { get { throw WebBrowser.No(); } }
        public string Style { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public int TabIndex { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public bool Disabled { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public Stream ContentStream { get { throw WebBrowser.No(); } }
        public IElement AppendChild(IElement child) { throw WebBrowser.No(); }
        public void Blur() { throw WebBrowser.No(); }
        public void Focus() { throw WebBrowser.No(); }
        public void ScrollIntoView(bool alignWithTop) { throw WebBrowser.No(); }
        /// <summary>
        /// SetAttribute throws, so attributes can only be read, unlike a standard DOM.
        /// </summary>
        public void SetAttribute(string name, string value) { throw WebBrowser.No(); }
    }

    class Document : Node, IDocument
    {
        private readonly Dictionary<HtmlNode, Node> m_Wrappers = new Dictionary<HtmlNode, Node>();
        private readonly string m_Url;

        public Document(HtmlDocument document, string url)
            : base(null, document.DocumentNode)
        {
            m_Owner = this;
            m_Url = url;
        }

        internal INode Wrap(HtmlNode node)
        {
            Node wrapper;
            if (!m_Wrappers.TryGetValue(node, out wrapper))
            {
                wrapper = new Element(this, node);
                m_Wrappers[node] = wrapper;
            }
            return wrapper;
        }

        /// <summary>The elements among nodes, text and comments left out.</summary>
        internal IElementCollection Collection(IEnumerable<HtmlNode> nodes)
        {
            return new ElementCollection(nodes.Where(n => n.NodeType == HtmlNodeType.Element).Select(n => (IElement)Wrap(n)).ToList());
        }

        private IElement First(string tagName)
        {
            HtmlNode node = m_Node.Descendants(tagName).FirstOrDefault();
            return node == null ? null : (IElement)Wrap(node);
        }

        public IElement DocumentElement
        {
            get
            {
                HtmlNode root = m_Node.ChildNodes.FirstOrDefault(n => n.NodeType == HtmlNodeType.Element);
                return root == null ? null : (IElement)Wrap(root);
            }
        }
        public IElement Body { get { return First("body"); } }
        public string Title { get { IElement title = First("title"); return title == null ? "" : title.InnerText; } set { throw WebBrowser.No(); } }
        public string Url { get { return m_Url; } }
        public IElementCollection GetElementsByTagName(string name) { return ((Element)Wrap(m_Node)).GetElementsByTagName(name); }

        public IElement GetElementById(string id)
        {
            HtmlNode node = m_Node.Descendants().FirstOrDefault(n => n.Id == id);
            return node == null ? null : (IElement)Wrap(node);
        }

        /// <summary>
        /// The document's colours, cookie, forms, images, links, window and the other members below
        /// throw NotSupportedException, and LoadStopped is never raised.
        /// </summary>
        public IElement Active { get { throw WebBrowser.No(); } }
        public string ActiveLinkColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IElementCollection Anchors { get { throw WebBrowser.No(); } }
        public IElementCollection Applets { get { throw WebBrowser.No(); } }
        public string Background { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public string BackColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public string Charset { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public string Cookie { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IDocumentType DocType { get { throw WebBrowser.No(); } }
        public string Domain { get { throw WebBrowser.No(); } }
        public string ForeColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IElementCollection Forms { get { throw WebBrowser.No(); } }
        public IElementCollection Images { get { throw WebBrowser.No(); } }
        public IDOMImplementation Implementation { get { throw WebBrowser.No(); } }
        public string LinkColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IElementCollection Links { get { throw WebBrowser.No(); } }
        public IStylesheetList Stylesheets { get { throw WebBrowser.No(); } }
        public string VisitedLinkColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IWindow Window { get { throw WebBrowser.No(); } }
        public IAttribute CreateAttribute(string name) { throw WebBrowser.No(); }
        public IElement CreateElement(string tagName) { throw WebBrowser.No(); }
        public IElement GetElement(int x, int y) { throw WebBrowser.No(); }
        public void Write(string text) { throw WebBrowser.No(); }
        public string InvokeScript(string script) { throw WebBrowser.No(); }
        public event EventHandler LoadStopped;
    }

    /// <summary>A read-only list of elements.</summary>
    class ElementCollection : IElementCollection
    {
        private readonly List<IElement> m_Elements;

        public ElementCollection(List<IElement> elements)
        {
            m_Elements = elements;
        }

        public IElement this[int index] { get { return m_Elements[index]; } set { throw WebBrowser.No(); } }
        INode INodeList.this[int index] { get { return m_Elements[index]; } set { throw WebBrowser.No(); } }
        object IList.this[int index] { get { return m_Elements[index]; } set { throw WebBrowser.No(); } }
        public int Count { get { return m_Elements.Count; } }
        public bool IsFixedSize { get { return true; } }
        public bool IsReadOnly { get { return true; } }
        public bool IsSynchronized { get { return false; } }
        public object SyncRoot { get { return m_Elements; } }
        public IEnumerator GetEnumerator() { return m_Elements.GetEnumerator(); }
        public bool Contains(object value) { return m_Elements.Contains(value as IElement); }
        public int IndexOf(object value) { return m_Elements.IndexOf(value as IElement); }
        public void CopyTo(Array array, int index) { ((ICollection)m_Elements).CopyTo(array, index); }
        public int Add(object value) { throw WebBrowser.No(); }
        public void Clear() { throw WebBrowser.No(); }
        public void Insert(int index, object value) { throw WebBrowser.No(); }
        public void Remove(object value) { throw WebBrowser.No(); }
        public void RemoveAt(int index) { throw WebBrowser.No(); }
    }
}
