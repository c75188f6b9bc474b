/*
 * Builds the fixed control tree of the office master page: an XHTML head with meta tags,
 * stylesheets and icons, and a body form holding a script manager, logo, logout button, a menu of
 * four image links, two hidden selector drop-downs, the main content area and a footer. The
 * constructor caches a static string resource once for the type and registers the two placeholder
 * names that content pages may fill. On each instance, FrameworkInitialize points the page at that
 * resource and then calls __BuildControlTree, which calls the head and form builders, and these in
 * turn call the per-control builders in document order. Builders that keep a control store it in
 * an inherited member so code-behind can change it later, and the click and selection events are
 * wired to handlers on the base class.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Derives from OfficeMaster, so each member assigned below, such as keywords, Link1 or
    /// practicesDropDown, and each event handler named below lives on that base class; this class
    /// adds only the markup construction and the placeholder plumbing.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class providers_officemaster_master : global::OfficeMaster {
        
        /// <summary>
        /// Template for the head placeholder. __BuildControlhead overwrites it from
        /// ContentTemplates whenever that dictionary exists, so a value set through Template_head
        /// survives a build only when ContentTemplates is null.
        /// </summary>
        private System.Web.UI.ITemplate __Template_head;
        
        /// <summary>
        /// Template for the main content placeholder, with the same overwrite rule as
        /// __Template_head, applied by __BuildControlContentPlaceHolder1.
        /// </summary>
        private System.Web.UI.ITemplate __Template_ContentPlaceHolder1;
        
        /// <summary>
        /// Static, so it covers every instance of this type in the application domain; once true,
        /// later constructors skip reading the string resource.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared string resource handed to SetStringResourcePointer in FrameworkInitialize; the
        /// last part of the form's markup is read from it by CreateResourceBasedLiteralControl.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public providers_officemaster_master() {
            // Tells the framework which .master file this class stands for.
            this.AppRelativeVirtualPath = "~/providers/OfficeMaster.master";
            // The first construction reads the resource and then sets the flag; every later
            // construction reuses the cached object instead of reading it again.
            if ((global::ASP.providers_officemaster_master.@__initialized == false)) {
                global::ASP.providers_officemaster_master.@__stringResource = this.ReadStringResource();
                global::ASP.providers_officemaster_master.@__initialized = true;
            }
            // Registers, in lowercase, the placeholder names that content pages may target.
            // MasterPage rejects a Content control whose ContentPlaceHolderID is not in this list,
            // so adding a placeholder needs both an entry here and a builder like
            // __BuildControlhead.
            this.ContentPlaceHolders.Add("head");
            this.ContentPlaceHolders.Add("contentplaceholder1");
        }
        
        /// <summary>
        /// TemplateInstance.Single lets controls declared inside the page's head content be reached
        /// as direct members of that page, and TemplateContainer names MasterPage as the container
        /// type for the template. The getter returns whatever the last build or setter stored,
        /// which is null until a template is assigned.
        /// </summary>
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainerAttribute(typeof(System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_head {
            get {
                return this.__Template_head;
            }
            set {
                this.__Template_head = value;
            }
        }
        
        /// <summary>
        /// Same contract as Template_head, for the main content area filled by
        /// __BuildControlContentPlaceHolder1.
        /// </summary>
        [System.Web.UI.TemplateContainerAttribute(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_ContentPlaceHolder1 {
            get {
                return this.__Template_ContentPlaceHolder1;
            }
            set {
                this.__Template_ContentPlaceHolder1 = value;
            }
        }
        
        /// <summary>
        /// Empty title element inside the server-side head; it gives a title set by a content page
        /// or by code-behind a place to render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Author tag with an empty content value. It has no ID and no member holding it, so
        /// code-behind cannot reach it by name; its value can only change here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "Author";
            @__ctrl.Content = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControlkeywords() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            this.keywords = @__ctrl;
            @__ctrl.Name = "Keywords";
            @__ctrl.Content = "";
            @__ctrl.ID = "keywords";
            return @__ctrl;
        }
        
        /// <summary>
        /// Kept in the inherited description member with an ID, for the same per-page use as the
        /// keywords tag; it also starts with empty content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControldescription() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            this.description = @__ctrl;
            @__ctrl.Name = "Description";
            @__ctrl.Content = "";
            @__ctrl.ID = "description";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed tag with no ID and no member, like the Author tag; its empty content can only
        /// change here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "Copyright";
            @__ctrl.Content = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "Distribution";
            @__ctrl.Content = "global";
            return @__ctrl;
        }
        
        /// <summary>
        /// http-equiv is set through IAttributeAccessor, so it is written as a raw attribute beside
        /// the Content value. No Name is set on this tag or on the content-type tag below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Content-Language");
            @__ctrl.Content = "EN";
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the charset inside the markup only. Browsers give a charset sent in the HTTP
        /// Content-Type response header precedence over this meta tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "content-type");
            @__ctrl.Content = "text/html; charset=iso-8859-1";
            return @__ctrl;
        }
        
        /// <summary>
        /// First stylesheet in the head, so on equal specificity the rules in the three sheets
        /// added after it win. The '~/' prefix is resolved to the application root when the link
        /// renders. The query suffix is part of the URL, so changing it makes browsers request the
        /// file afresh instead of using a cached copy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "~/css/custom-theme/jquery-ui-1.7.2.custom.css?v2.1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// Stored in the inherited Link1 member with an ID, so code-behind can change or hide this
        /// stylesheet; Link4 and Link2 follow the same pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControlLink1() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            this.Link1 = @__ctrl;
            @__ctrl.ID = "Link1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "~/css/main.css?v2.1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Added after main.css, so where both sheets style the same selector with equal
        /// specificity, this sheet takes effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControlLink4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            this.Link4 = @__ctrl;
            @__ctrl.ID = "Link4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "~/css/main_v.2.css?v2.4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer stylesheet, last of the four and so last in the cascade among the master's own
        /// sheets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControlLink2() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            this.Link2 = @__ctrl;
            @__ctrl.ID = "Link2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "~/css/footer2.css?v2.1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Two icon links follow, one with rel 'shortcut icon' and one with rel 'icon', both typed
        /// image/gif, both built with an empty href and with no member or ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "shortcut icon");
            @__ctrl.Href = "";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image/gif");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "icon");
            @__ctrl.Href = "";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image/gif");
            return @__ctrl;
        }
        
        /// <summary>
        /// If the content page supplies a Content block for 'head', that template is instantiated
        /// inside this placeholder; otherwise the placeholder holds only the whitespace from the
        /// master markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlhead() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            // When ContentTemplates is null the lookup is skipped, so a template already set
            // through Template_head is kept and used below.
            if ((this.ContentTemplates != null)) {
                this.__Template_head = ((System.Web.UI.ITemplate)(this.ContentTemplates["head"]));
            }
            if ((this.__Template_head != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_head);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the server-side head in render order: the title, seven meta tags, four
        /// stylesheets, two icons, then the head placeholder. Because the placeholder comes last,
        /// anything a content page puts there renders after the master's stylesheets and can
        /// override them on equal specificity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string argument is the tag name the head renders with.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            // AddParsedSubObject appends each child in call order, and that is the order the tags
            // render; moving a call moves the tag in the output.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControlkeywords();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControldescription();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl9 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl10 = this.@__BuildControlLink1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl11 = this.@__BuildControlLink4();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl12 = this.@__BuildControlLink2();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl13 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl14 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl15 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Core jQuery script, referenced by an app-relative path that ScriptManager resolves when
        /// it renders the script tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptReference @__BuildControl__control13() {
            System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            @__ctrl.Path = "~/js/jquery.min.1.7.1.js";
            return @__ctrl;
        }
        
        /// <summary>
        /// jQuery UI script; its theme stylesheet is the first link in the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptReference @__BuildControl__control14() {
            System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            @__ctrl.Path = "~/js/jquery-ui-1.7.2.custom.min.js";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the ScriptManager's Scripts collection. The core library goes in before the UI
        /// library because jQuery UI needs jQuery loaded first, and ScriptManager emits the script
        /// tags in collection order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.ScriptReferenceCollection @__ctrl) {
            System.Web.UI.ScriptReference @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.ScriptReference @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// A page may hold only one ScriptManager, so content pages using this master work through
        /// this one, or through a ScriptManagerProxy, for partial rendering. With
        /// EnablePartialRendering true, UpdatePanels in content pages can refresh through
        /// asynchronous postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePartialRendering = true;
            this.@__BuildControl__control12(@__ctrl.Scripts);
            return @__ctrl;
        }
        
        /// <summary>
        /// Logo image, floated left with an inline style and no border; it has no ID and no member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "logo");
            @__ctrl.Src = "~/img/valretro.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;border-style:none;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the logo in a link whose '~/' href resolves to the application root, so it points
        /// there from a page at any folder depth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            @__ctrl.HRef = "~/";
            System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControl__control16();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin runs before the properties below are set, so the values given here
        /// override any matching properties from the page's theme skin. Text goes through
        /// IAttributeAccessor and so passes into the rendered input as a plain HTML attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlLinkLogout() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.LinkLogout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkLogout";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Text", "Logout");
            @__ctrl.ImageUrl = "~/elements2/b_signout.png";
            // A click posts the form back, and during postback event handling Click calls
            // LinkLogout_Click on the base class.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.LinkLogout_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            @__ctrl.Src = "~/img/b_app2.gif";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each menu entry is a pair: an anchor wrapping the normal image, stored with an ID so
        /// code-behind can set its HRef or hide it, and a separate 'Selected' image that starts
        /// hidden. As built, the anchor's HRef is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlprofessionalappointmentsLink() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.professionalappointmentsLink = @__ctrl;
            @__ctrl.HRef = "";
            @__ctrl.ID = "professionalappointmentsLink";
            System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControl__control17();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts with Visible false, so the image is not rendered at all, rather than rendered and
        /// hidden by CSS. It appears only once code-behind sets Visible to true; hiding the
        /// matching link at the same time is also left to code-behind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlprofessionalappointmentsSelected() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.professionalappointmentsSelected = @__ctrl;
            @__ctrl.Src = "~/img/b_app1.gif";
            @__ctrl.ID = "professionalappointmentsSelected";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            @__ctrl.Src = "~/img/b_profile2.gif";
            return @__ctrl;
        }
        
        /// <summary>
        /// Profile entry, built the same way as the appointments pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlprofessionalprofileLink() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.professionalprofileLink = @__ctrl;
            @__ctrl.HRef = "";
            @__ctrl.ID = "professionalprofileLink";
            System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControl__control18();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden profile image, shown only when code-behind sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlprofessionalprofileSelected() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.professionalprofileSelected = @__ctrl;
            @__ctrl.Src = "~/img/b_profile1.gif";
            @__ctrl.ID = "professionalprofileSelected";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other three pairs, the client pair's plain image has an ID and a member of
        /// its own (Img1), and its selected image is held in Img2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlImg1() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.Img1 = @__ctrl;
            @__ctrl.ID = "Img1";
            @__ctrl.Src = "~/img/b_client2.gif";
            return @__ctrl;
        }
        
        /// <summary>
        /// Client entry anchor, with an empty HRef as built, like the other menu anchors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlprofessionalclienteLink() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.professionalclienteLink = @__ctrl;
            @__ctrl.HRef = "";
            @__ctrl.ID = "professionalclienteLink";
            System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControlImg1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Selected image for the client entry; it starts hidden like the other 'Selected' images.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlImg2() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.Img2 = @__ctrl;
            @__ctrl.Src = "~/img/b_client1.gif";
            @__ctrl.ID = "Img2";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            @__ctrl.Src = "~/img/b_info2.gif";
            return @__ctrl;
        }
        
        /// <summary>
        /// Info entry, last of the four pairs, built the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlprofessionalinfoLink() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.professionalinfoLink = @__ctrl;
            @__ctrl.HRef = "";
            @__ctrl.ID = "professionalinfoLink";
            System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControl__control19();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden info image, with the same visibility rule as the other 'Selected' images.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlprofessionalinfoSelected() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.professionalinfoSelected = @__ctrl;
            @__ctrl.Src = "~/img/b_info1.gif";
            @__ctrl.ID = "professionalinfoSelected";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the four link and selected-image pairs in a div of class 'b', kept in
        /// professionalMenu so code-behind can hide the whole menu at once. The LiteralControls
        /// carry the whitespace from the markup between the tags, and whitespace between inline
        /// images renders as a gap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlprofessionalMenu() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.professionalMenu = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "b");
            @__ctrl.ID = "professionalMenu";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1 = this.@__BuildControlprofessionalappointmentsLink();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl2 = this.@__BuildControlprofessionalappointmentsSelected();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3 = this.@__BuildControlprofessionalprofileLink();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl4 = this.@__BuildControlprofessionalprofileSelected();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl5 = this.@__BuildControlprofessionalclienteLink();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl6 = this.@__BuildControlImg2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl7 = this.@__BuildControlprofessionalinfoLink();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl8 = this.@__BuildControlprofessionalinfoSelected();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder entry with an empty value, so a posted empty string means nothing was
        /// picked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Select";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Seeds the practices list with its single 'Select' item before any data binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Code-behind binds it to rows that expose 'name' for the text and 'id' for the value.
        /// AppendDataBoundItems is not set here, so with its default of false, a DataBind replaces
        /// the 'Select' item instead of adding rows after it. AutoPostBack submits the form on
        /// every change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlpracticesDropDown() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.practicesDropDown = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "practicesDropDown";
            @__ctrl.DataTextField = "name";
            @__ctrl.DataValueField = "id";
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control20(@__ctrl.Items);
            // SelectedIndexChanged reaches practicesDropDown_SelectedIndexChanged during postback
            // processing, and only when the posted selection differs from the one rendered on the
            // previous request.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.practicesDropDown_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts invisible, and the children of an invisible control are not rendered, so the
        /// drop-down stays off the page until code-behind sets this div's Visible to true. The
        /// inline style floats it left in bold white text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpracticeSelector() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.practiceSelector = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;margin:5px 10px;color:#fff;font-weight:bold;");
            @__ctrl.ID = "practiceSelector";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                Select Practice: "));
            System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControlpracticesDropDown();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Select' entry for the professional list, built separately from the practices one so the
        /// two lists never share an item object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Select";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Same setup as practicesDropDown: 'id' for values, 'name' for text, AutoPostBack, and the
        /// same rule that a DataBind replaces the seeded item. A change raises
        /// professionalDropDown_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlprofessionalDropDown() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.professionalDropDown = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "professionalDropDown";
            @__ctrl.DataValueField = "id";
            @__ctrl.DataTextField = "name";
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control22(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.professionalDropDown_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden wrapper for the professional selector with the same styling; like
        /// practiceSelector, it must be made visible for its drop-down to render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlprofessionalSelector() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.professionalSelector = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;margin:5px 10px;color:#fff;font-weight:bold;");
            @__ctrl.ID = "professionalSelector";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                Select Professional: "));
            System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControlprofessionalDropDown();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Main content area. The template lookup uses 'ContentPlaceHolder1' while the constructor
        /// registers 'contentplaceholder1'. When the content page supplies no template, only
        /// whitespace renders here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlContentPlaceHolder1() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.ContentPlaceHolder1 = @__ctrl;
            @__ctrl.ID = "ContentPlaceHolder1";
            if ((this.ContentTemplates != null)) {
                this.__Template_ContentPlaceHolder1 = ((System.Web.UI.ITemplate)(this.ContentTemplates["ContentPlaceHolder1"]));
            }
            if ((this.__Template_ContentPlaceHolder1 != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_ContentPlaceHolder1);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            "));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer links are server anchors, so their '~/' hrefs resolve to the application root
        /// however deep the current page sits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            @__ctrl.HRef = "~/about.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("About Us"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Contact link, built like the About link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            @__ctrl.HRef = "~/contact.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Contact"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text for the providers page; the ampersand stays raw inside the literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            @__ctrl.HRef = "~/vet.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("For Veterinarians & Service Providers"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single server form that wraps every control that posts back: the
        /// ScriptManager, the logout button and both drop-downs. The call order fixes the layout: a
        /// script block, the ScriptManager, the left column with logo, logout, menu, selectors and
        /// content placeholder, then the footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening literal holds an inline script that records the current time in the
            // global WRInitTime as soon as the browser reaches the top of the form.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<!-- ClickTale Top part -->\r\n\t\t<script type=\"text/javascript\">\r\n\t\t\tvar WRInitTime=(new Date()).getTime();\r\n\t\t</script>\r\n\t\t<!-- ClickTale end of Top part -->\r\n\t\t"));
            // ScriptManager comes before any content, since it must appear on the page before the
            // controls that use it.
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div id=\"left\">\r\n            "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div style=\"float:right\">"));
            System.Web.UI.WebControls.ImageButton @__ctrl3 = this.@__BuildControlLinkLogout();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n            <br style=\"clear:both;\" />\r\n            "));
            // The menu div goes between the logout row and the selector bar; hiding
            // professionalMenu removes all four pairs.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControlprofessionalMenu();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"b2\">\r\n            "));
            // Both selectors sit inside the 'b2' div, which this literal opens and a later literal
            // closes, so they render side by side when shown.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControlpracticeSelector();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.@__BuildControlprofessionalSelector();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <br />\r\n            "));
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl7 = this.@__BuildControlContentPlaceHolder1();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The footer image path is relative ('../img/'), not '~/', and it sits inside a plain
            // literal, so the browser resolves it against the current page URL rather than the
            // server resolving it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n         </div>\r\n        <div id=\"footer\">\r\n             <img class=\"cntr\" src=\"../img/footer.gif\"/>\r\n            <span id=\"tx\">Copyright 2009-2010 MelneRia LLC. All Rights Reserved.</span>\r\n            <span id=\"tx\">\r\n            "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl8 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            |\r\n            "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl9 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            |\r\n            "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl10 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl10);
            // The remaining markup comes from the string resource set in FrameworkInitialize
            // instead of an inline literal. The arguments locate the text within that resource, so
            // this call works only after SetStringResourcePointer has run.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4320, 1023, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Top-level sequence of the page: the doctype and opening html tag as text, the server
        /// head, the opening body tag, the server form, then the closing tags. Only the head and
        /// the form are controls; everything else here is fixed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.providers_officemaster_master @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Order matters: the base initialization runs first, then the string resource pointer is
        /// set, then the tree is built, because the form builder reads its closing markup from that
        /// resource and would fail if the tree were built before the pointer is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.providers_officemaster_master.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
