/*
 * Defines eight ASP.NET server controls. Each renders one bare HTML form element: a password,
 * checkbox, text, hidden or file input, a textarea, a select, or a span. Each element carries
 * custom attributes such as FieldID, FieldType, SourceID, LookUpName, Required and NoSave. String
 * settings are kept in ViewState and read back as an empty string when unset, while FieldType and
 * the Boolean flags sit in public fields behind their properties. Each Render override calls
 * RenderContents directly; that method queues the non-empty custom attributes, adds the standard
 * WebControl attributes, and then opens and closes the element. The FieldType enum's first member,
 * 空, means no type, and it suppresses the FieldType attribute.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ExtendControl
{
    /// <summary>
    /// Renders an input of type password. The ToolboxData template is what the designer inserts,
    /// with {0} replaced by the tag prefix the control is registered under.
    /// </summary>
    [DefaultProperty("Text"), ToolboxData("<{0}:ExtTxbPsd runat=server></{0}:ExtTxbPsd>")]
    public class ExtTxbPsd : WebControl
    {
        /// <summary>
        /// Stored under the ViewState key "Z_Value". Because a null entry reads back as
        /// String.Empty, RenderContents can test Length without a null check.
        /// </summary>
        [Bindable(true)]
        [Category("Appearance")]
        [DefaultValue("")]
        [Localizable(true)]
        public string Z_Value
        {
            get
            {
                String s = (String)ViewState["Z_Value"];
                return ((s == null) ? String.Empty : s);
            }
            set
            {
                ViewState["Z_Value"] = value;
            }
        }
        /// <summary>
        /// Kept in ViewState under "FieldID". When it is empty the FieldID attribute is left off
        /// the element entirely.
        /// </summary>
        [Browsable(true)]
        public string Z_FieldID
        {
            get
            {
                String s = (String)ViewState["FieldID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["FieldID"] = value;
            }
        }
        /// <summary>
        /// Backed by the public field fieldtye rather than ViewState. A value set from code on one
        /// request is therefore not restored on postback, while a value declared in markup is
        /// applied again each time the page builds the control.
        /// </summary>
        [Browsable(true)]
        [Category("扩展属性")]
        public FieldType Z_FieldType
        {
            get
            {
                return fieldtye;
            }
            set
            {
                fieldtye = value;
            }
        }
        /// <summary>
        /// Kept in ViewState under "SourceID" and written as the SourceID attribute only when
        /// non-empty.
        /// </summary>
        [Browsable(true)]
        public string Z_SourceID
        {
            get
            {
                String s = (String)ViewState["SourceID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["SourceID"] = value;
            }
        }
        /// <summary>
        /// Kept in ViewState under "LookUpName" and written as the LookUpName attribute only when
        /// non-empty.
        /// </summary>
        [Browsable(true)]
        public string Z_LookUpName
        {
            get
            {
                String s = (String)ViewState["LookUpName"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["LookUpName"] = value;
            }
        }
        /// <summary>
        /// Backed by the field required, not ViewState. Its default of false means no Required
        /// attribute is written.
        /// </summary>
        [Browsable(true)]
        [Category("扩展属性")]
        public Boolean Z_Required
        {
            get
            {
                return required;
            }
            set
            {
                required = value;
            }
        }
        /// <summary>
        /// Kept in ViewState under "RequiredTip". It is written independently of Z_Required, so a
        /// tip can appear on an element that has no Required attribute.
        /// </summary>
        [Browsable(true)]
        public string Z_RequiredTip
        {
            get
            {
                String s = (String)ViewState["RequiredTip"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["RequiredTip"] = value;
            }
        }
        /// <summary>
        /// Backed by the field save. When it is true the element gets NoSave="True"; when it is
        /// false the attribute is absent rather than "False".
        /// </summary>
        [Browsable(true)]
        public Boolean Z_NoSave
        {
            get
            {
                return save;
            }
            set
            {
                save = value;
            }
        }
        /// <summary>
        /// The writer holds each AddAttribute call and flushes all of them onto the next
        /// RenderBeginTag. Every attribute, including those added by AddAttributesToRender, must
        /// therefore be queued before the input tag is opened. For example, with Z_FieldID "pwd",
        /// Z_Required true and everything else unset, this emits an input carrying type="password",
        /// FieldID="pwd" and Required="True", and no FieldType or value attribute.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter output)
        {
            output.AddAttribute(HtmlTextWriterAttribute.Type, "password");
            if (Z_FieldID.Length > 0)
            {
                output.AddAttribute("FieldID", Z_FieldID);
            }
            // An enum's ToString returns the member name. A FieldType that was never set is the
            // default value 0, which is 空, so the attribute is skipped; if it is set to 数值, the
            // output is FieldType="数值".
            if (Z_FieldType.ToString() != "空")
            {
                output.AddAttribute("FieldType", Z_FieldType.ToString());
            }
            if (Z_SourceID.Length > 0)
            {
                output.AddAttribute("SourceID", Z_SourceID);
            }
            if (Z_LookUpName.Length > 0)
            {
                output.AddAttribute("LookUpName", Z_LookUpName);
            }
            if (Z_Required)
            {
                // Boolean.ToString yields "True", so the attribute text is "True". A false flag
                // omits the attribute rather than writing "False".
                output.AddAttribute("Required", Z_Required.ToString());
            }
            if (Z_RequiredTip.Length > 0)
            {
                output.AddAttribute("RequiredTip", Z_RequiredTip);
            }
            // An empty Z_Value writes no value attribute, so the box renders empty.
            if (Z_Value.Length > 0)
            {
                output.AddAttribute(HtmlTextWriterAttribute.Value, Z_Value);
            }
            if (Z_NoSave)
            {
                output.AddAttribute("NoSave", Z_NoSave.ToString());
            }
            // Adds the base WebControl attributes after the custom ones, such as id from ClientID
            // when an ID is set, style, class and any Attributes entries. Because Render skips the
            // wrapper tag, these land on the input itself.
            AddAttributesToRender(output);
            output.RenderBeginTag(HtmlTextWriterTag.Input);
            output.RenderEndTag();

        }
        /// <summary>
        /// WebControl.Render would wrap RenderContents in the control's own outer tag, which is a
        /// span by default. Calling RenderContents alone makes the input the only element emitted.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            this.RenderContents(writer);
        }

        /// <summary>
        /// Public fields behind Z_FieldType, Z_Required and Z_NoSave, so page code can set them
        /// directly with the same effect as the properties. new FieldType() is 0, the member 空.
        /// </summary>
        public FieldType fieldtye = new FieldType();
        public Boolean required = false;
        public Boolean save = false;
    }
    /// <summary>
    /// Renders an input of type checkbox. Its attribute set is like the password control's, but
    /// Z_Checked takes the place of the value and Required attributes.
    /// </summary>
    [DefaultProperty("Text"), ToolboxData("<{0}:ExtCheckbox runat=server></{0}:ExtCheckbox>")]
    public class ExtCheckbox : WebControl
    {
        /// <summary>
        /// Kept in ViewState under "Text" and read as String.Empty when unset. RenderContents does
        /// not write it.
        /// </summary>
        [Bindable(true)]
        [Category("Appearance")]
        [DefaultValue("")]
        [Localizable(true)]
        public string Text
        {
            get
            {
                String s = (String)ViewState["Text"];
                return ((s == null) ? String.Empty : s);
            }
            set
            {
                ViewState["Text"] = value;
            }
        }
        /// <summary>
        /// Kept in ViewState under "FieldID". The key only needs to match between getter and
        /// setter, because ViewState is per control instance.
        /// </summary>
        [Browsable(true)]
        public string Z_FieldID
        {
            get
            {
                String s = (String)ViewState["FieldID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["FieldID"] = value;
            }
        }
        
        /// <summary>
        /// Held in the field fieldtye, which starts at 空, the value that suppresses the FieldType
        /// attribute.
        /// </summary>
        [Browsable(true)]
        [Category("扩展属性")]
        public FieldType Z_FieldType
        {
            get
            {
                return fieldtye;
            }
            set
            {
                fieldtye = value;
            }
        }
        [Browsable(true)]
        public string Z_SourceID
        {
            get
            {
                String s = (String)ViewState["SourceID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["SourceID"] = value;
            }
        }
        [Browsable(true)]
        public string Z_LookUpName
        {
            get
            {
                String s = (String)ViewState["LookUpName"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["LookUpName"] = value;
            }
        }
        /// <summary>
        /// Backed by the field check, not ViewState. When it is true, RenderContents writes
        /// checked="checked", the HTML form that makes the box start ticked.
        /// </summary>
        [Browsable(true)]
        [Category("扩展属性")]
        public Boolean Z_Checked
        {
            get
            {
                return check;
            }
            set
            {
                check = value;
            }
        }
        /// <summary>
        /// Backed by the field save. When it is true, RenderContents writes NoSave="True".
        /// </summary>
        [Browsable(true)]
        public Boolean Z_NoSave
        {
            get
            {
                return save;
            }
            set
            {
                save = value;
            }
        }
        /// <summary>
        /// Follows the same order as the other controls: type, custom attributes, base attributes,
        /// then the tag. Only non-empty strings and true flags produce attributes.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter output)
        {
            output.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
            if (Z_FieldID.Length > 0)
            {
                output.AddAttribute("FieldID", Z_FieldID);
            }
            if (Z_FieldType.ToString() != "空")
            {
                output.AddAttribute("FieldType", Z_FieldType.ToString());
            }
            if (Z_SourceID.Length > 0)
            {
                output.AddAttribute("SourceID", Z_SourceID);
            }
            if (Z_LookUpName.Length > 0)
            {
                output.AddAttribute("LookUpName", Z_LookUpName);
            }
            // Uses the literal checked="checked" rather than Boolean.ToString, unlike Required and
            // NoSave, which write "True".
            if (Z_Checked)
            {
                output.AddAttribute("checked", "checked");
            }
            if (Z_NoSave)
            {
                output.AddAttribute("NoSave", Z_NoSave.ToString());
            }
            AddAttributesToRender(output);
            output.RenderBeginTag(HtmlTextWriterTag.Input);
            output.RenderEndTag();

        }
        /// <summary>
        /// Bypasses the WebControl wrapper span, so the checkbox input is the whole output.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            this.RenderContents(writer);
        }

        /// <summary>
        /// check and save start false, so a new checkbox renders unticked and without NoSave.
        /// </summary>
        public FieldType fieldtye = new FieldType();
        public Boolean check = false;
        public Boolean save = false;
    }
    /// <summary>
    /// Renders a textarea whose body is the HTML-encoded Z_Value. Like the text box, it carries the
    /// full set of lookup and validation attributes.
    /// </summary>
    [DefaultProperty("Text"), ToolboxData("<{0}:ExtTextArea runat=server></{0}:ExtTextArea>")]
    public class ExtTextArea : WebControl
    {
        /// <summary>
        /// Unlike the input controls, this value becomes the element's inner text rather than a
        /// value attribute.
        /// </summary>
        [Bindable(true)]
        [Category("Appearance")]
        [DefaultValue("")]
        [Localizable(true)]
        public string Z_Value
        {
            get
            {
                String s = (String)ViewState["Z_Value"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["Z_Value"] = value;
            }
        }
        [Browsable(true)]
        public string Z_FieldID
        {
            get
            {
                String s = (String)ViewState["FieldID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["FieldID"] = value;
            }
        }
        [Browsable(true)]
        [Category("扩展属性")]
        public FieldType Z_FieldType
        {
            get
            {
                return fieldtye;
            }
            set
            {
                fieldtye = value;
            }
        }
        [Browsable(true)]
        public string Z_SourceID
        {
            get
            {
                String s = (String)ViewState["SourceID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["SourceID"] = value;
            }
        }
        [Browsable(true)]
        public string Z_LookUpName
        {
            get
            {
                String s = (String)ViewState["LookUpName"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["LookUpName"] = value;
            }
        }
        /// <summary>
        /// Kept in ViewState under "LookUpParms". Only this control and ExtTextBox emit a
        /// LookUpParms attribute.
        /// </summary>
        [Browsable(true)]
        public string Z_LookUpParms
        {
            get
            {
                String s = (String)ViewState["LookUpParms"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["LookUpParms"] = value;
            }
        }
        /// <summary>
        /// Backed by the field required, so it is not carried in ViewState across postbacks.
        /// </summary>
        [Browsable(true)]
        [Category("扩展属性")]
        public Boolean Z_Required
        {
            get
            {
                return required;
            }
            set
            {
                required = value;
            }
        }
        [Browsable(true)]
        public string Z_RequiredTip
        {
            get
            {
                String s = (String)ViewState["RequiredTip"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["RequiredTip"] = value;
            }
        }
        [Browsable(true)]
        public Boolean Z_NoSave
        {
            get
            {
                return save;
            }
            set
            {
                save = value;
            }
        }

        /// <summary>
        /// No type attribute is added, because a textarea has none. The custom and base attributes
        /// are queued and then flushed onto the Textarea tag.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter output)
        {
            if (Z_FieldID.Length > 0)
            {
                output.AddAttribute("FieldID", Z_FieldID);
            }
            if (Z_FieldType.ToString() != "空")
            {
                output.AddAttribute("FieldType", Z_FieldType.ToString());
            }
            if (Z_SourceID.Length > 0)
            {
                output.AddAttribute("SourceID", Z_SourceID);
            }
            if (Z_LookUpName.Length > 0)
            {
                output.AddAttribute("LookUpName", Z_LookUpName);
            }
            if (Z_LookUpParms.Length > 0)
            {
                output.AddAttribute("LookUpParms", Z_LookUpParms);
            }
            if (Z_Required)
            {
                output.AddAttribute("Required", Z_Required.ToString());
            }
            if (Z_RequiredTip.Length > 0)
            {
                output.AddAttribute("RequiredTip", Z_RequiredTip);
            }
            if (Z_NoSave)
            {
                output.AddAttribute("NoSave", Z_NoSave.ToString());
            }
            AddAttributesToRender(output);
            // The text must be written between RenderBeginTag and RenderEndTag so that it ends up
            // inside the element.
            output.RenderBeginTag(HtmlTextWriterTag.Textarea);
            // WriteEncodedText HTML-encodes the value, so a<b is written as a&lt;b and shows
            // literally instead of being parsed as markup. An empty value yields an empty
            // textarea.
            output.WriteEncodedText(Z_Value);
            output.RenderEndTag();

        }
        /// <summary>
        /// Skips the WebControl wrapper, so the textarea is emitted on its own.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            this.RenderContents(writer);
        }

        public FieldType fieldtye = new FieldType();
        public Boolean required = false;
        public Boolean save = false;
    }
    /// <summary>
    /// Renders an input of type hidden. It carries only FieldID, FieldType, SourceID, the value and
    /// the base attributes.
    /// </summary>
    [DefaultProperty("Text"), ToolboxData("<{0}:ExtHidden runat=server></{0}:ExtHidden>")]
    public class ExtHidden : WebControl
    {
        /// <summary>
        /// Kept in ViewState under "Z_Value". When non-empty it is written as the hidden input's
        /// value attribute.
        /// </summary>
        [Bindable(true)]
        [Category("Appearance")]
        [DefaultValue("")]
        [Localizable(true)]
        public string Z_Value
        {
            get
            {
                String s = (String)ViewState["Z_Value"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["Z_Value"] = value;
            }
        }
        [Browsable(true)]
        public string Z_FieldID
        {
            get
            {
                String s = (String)ViewState["FieldID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["FieldID"] = value;
            }
        }
        [Browsable(true)]
        [Category("扩展属性")]
        public FieldType Z_FieldType
        {
            get
            {
                return fieldtye;
            }
            set
            {
                fieldtye = value;
            }
        }
        [Browsable(true)]
        public string Z_SourceID
        {
            get
            {
                String s = (String)ViewState["SourceID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["SourceID"] = value;
            }
        }

        /// <summary>
        /// The attributes are queued in a fixed order and flushed by RenderBeginTag(Input). There
        /// are no Required, LookUpName or NoSave checks here.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter output)
        {
            output.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            if (Z_FieldID.Length > 0)
            {
                output.AddAttribute("FieldID", Z_FieldID);
            }
            if (Z_FieldType.ToString() != "空")
            {
                output.AddAttribute("FieldType", Z_FieldType.ToString());
            }
            if (Z_SourceID.Length > 0)
            {
                output.AddAttribute("SourceID", Z_SourceID);
            }
            // An empty value omits the attribute, so the hidden field is posted with an empty
            // value.
            if (Z_Value.Length > 0)
            {
                output.AddAttribute(HtmlTextWriterAttribute.Value, Z_Value);
            }
            AddAttributesToRender(output);
            output.RenderBeginTag(HtmlTextWriterTag.Input);
            output.RenderEndTag();

        }
        protected override void Render(HtmlTextWriter writer)
        {
            this.RenderContents(writer);
        }

        /// <summary>
        /// Starts at 空, so an unconfigured hidden field writes no FieldType.
        /// </summary>
        public FieldType fieldtye = new FieldType();
    }
    /// <summary>
    /// Renders a select element whose contents are supplied as a ready-made markup string in
    /// Z_Options.
    /// </summary>
    [DefaultProperty("Text"), ToolboxData("<{0}:ExtSelect runat=server></{0}:ExtSelect>")]
    public class ExtSelect : WebControl
    {
        [Browsable(true)]
        public string Z_FieldID
        {
            get
            {
                String s = (String)ViewState["FieldID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["FieldID"] = value;
            }
        }
        [Browsable(true)]
        [Category("扩展属性")]
        public FieldType Z_FieldType
        {
            get
            {
                return fieldtye;
            }
            set
            {
                fieldtye = value;
            }
        }
        [Browsable(true)]
        public string Z_SourceID
        {
            get
            {
                String s = (String)ViewState["SourceID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["SourceID"] = value;
            }
        }
        [Browsable(true)]
        public string Z_LookUpName
        {
            get
            {
                String s = (String)ViewState["LookUpName"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["LookUpName"] = value;
            }
        }
        /// <summary>
        /// Kept in ViewState under "Options". It holds the inner markup of the select, not a list
        /// of values.
        /// </summary>
        public string Z_Options
        {
            get
            {
                String s = (String)ViewState["Options"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["Options"] = value;
            }
        }
        [Browsable(true)]
        public Boolean Z_NoSave
        {
            get
            {
                return save;
            }
            set
            {
                save = value;
            }
        }
        /// <summary>
        /// Queues the custom and base attributes, opens the select, writes the options text, and
        /// then closes the tag.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter output)
        {
            if (Z_FieldID.Length > 0)
            {
                output.AddAttribute("FieldID", Z_FieldID);
            }
            if (Z_FieldType.ToString() != "空")
            {
                output.AddAttribute("FieldType", Z_FieldType.ToString());
            }
            if (Z_SourceID.Length > 0)
            {
                output.AddAttribute("SourceID", Z_SourceID);
            }
            if (Z_LookUpName.Length > 0)
            {
                output.AddAttribute("LookUpName", Z_LookUpName);
            }
            if (Z_NoSave)
            {
                output.AddAttribute("NoSave", Z_NoSave.ToString());
            }
            AddAttributesToRender(output);
            output.RenderBeginTag(HtmlTextWriterTag.Select);
            // Write emits the text without encoding, so Z_Options must already be option markup.
            // For example, <option value="1">One</option> yields a select with that single option,
            // and an empty string yields a select with no options.
            output.Write(Z_Options);
            output.RenderEndTag();
        }
        /// <summary>
        /// Skips the wrapper span, so the select element is the control's whole output.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            this.RenderContents(writer);
        }

        public FieldType fieldtye = new FieldType();
        public Boolean save = false;
    }
    /// <summary>
    /// Renders an input of type text. It has the widest attribute set of the input controls,
    /// covering lookup, validation, value and NoSave.
    /// </summary>
    [DefaultProperty("Text"), ToolboxData("<{0}:ExtTextBox runat=server></{0}:ExtTextBox>")]
    public class ExtTextBox : WebControl
    {
        /// <summary>
        /// Stored under the ViewState key "Text" even though the property is Z_Value. Keys only
        /// need to agree between this getter and setter.
        /// </summary>
        [Bindable(true)]
        [Category("Appearance")]
        [DefaultValue("")]
        [Localizable(true)]
        public string Z_Value
        {
            get
            {
                String s = (String)ViewState["Text"];
                return ((s == null) ? String.Empty : s);
            }
            set
            {
                ViewState["Text"] = value;
            }
        }
        [Browsable(true)]
        public string Z_FieldID
        {
            get
            {
                String s = (String)ViewState["FieldID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["FieldID"] = value;
            }
        }
        [Browsable(true)]
        [Category("扩展属性")]
        public FieldType Z_FieldType
        {
            get
            {
                return fieldtye;
            }
            set
            {
                fieldtye = value;
            }
        }
        [Browsable(true)]
        public string Z_SourceID
        {
            get
            {
                String s = (String)ViewState["SourceID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["SourceID"] = value;
            }
        }
        [Browsable(true)]
        public string Z_LookUpName
        {
            get
            {
                String s = (String)ViewState["LookUpName"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["LookUpName"] = value;
            }
        }
        /// <summary>
        /// Stored under the ViewState key "Z_LookUpParms", but it is still written as the
        /// LookUpParms attribute.
        /// </summary>
        [Browsable(true)]
        public string Z_LookUpParms
        {
            get
            {
                String s = (String)ViewState["Z_LookUpParms"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["Z_LookUpParms"] = value;
            }
        }
        /// <summary>
        /// Backed by the field required. When it is true the attribute is written as
        /// Required="True".
        /// </summary>
        [Browsable(true)]
        [Category("扩展属性")]
        public Boolean Z_Required
        {
            get
            {
                return required;
            }
            set
            {
                required = value;
            }
        }
        [Browsable(true)]
        public string Z_RequiredTip
        {
            get
            {
                String s = (String)ViewState["RequiredTip"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["RequiredTip"] = value;
            }
        }
        [Browsable(true)]
        public Boolean Z_NoSave
        {
            get
            {
                return save;
            }
            set
            {
                save = value;
            }
        }
        /// <summary>
        /// For example, with Z_Value "12", Z_FieldType 数值, Z_Required true and every other setting
        /// empty, this emits an input with type="text", FieldType="数值", Required="True" and
        /// value="12", followed by any base attributes.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter output)
        {
            output.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            if (Z_FieldID.Length > 0)
            {
                output.AddAttribute("FieldID", Z_FieldID);
            }
            if (Z_FieldType.ToString() != "空")
            {
                output.AddAttribute("FieldType", Z_FieldType.ToString());
            }
            if (Z_SourceID.Length > 0)
            {
                output.AddAttribute("SourceID", Z_SourceID);
            }
            if (Z_LookUpName.Length > 0)
            {
                output.AddAttribute("LookUpName", Z_LookUpName);
            }
            if (Z_LookUpParms.Length > 0)
            {
                output.AddAttribute("LookUpParms", Z_LookUpParms);
            }
            if (Z_Required)
            {
                output.AddAttribute("Required", Z_Required.ToString());
            }
            if (Z_RequiredTip.Length > 0)
            {
                output.AddAttribute("RequiredTip", Z_RequiredTip);
            }
            // The value attribute is written only when non-empty, so an unset box renders blank.
            if (Z_Value.Length > 0)
            {
                output.AddAttribute(HtmlTextWriterAttribute.Value, Z_Value);
            }
            if (Z_NoSave)
            {
                output.AddAttribute("NoSave", Z_NoSave.ToString());
            }
            AddAttributesToRender(output);
            output.RenderBeginTag(HtmlTextWriterTag.Input);
            output.RenderEndTag();

        }
        /// <summary>
        /// Skips the WebControl wrapper, so the text input is the only element written.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            this.RenderContents(writer);
        }

        /// <summary>
        /// These fields start as 空, false and false, so a fresh text box writes none of FieldType,
        /// Required or NoSave.
        /// </summary>
        public FieldType fieldtye = new FieldType();
        public Boolean required = false;
        public Boolean save = false;
    }
    /// <summary>
    /// Renders a span whose text is the HTML-encoded Z_Value, with the lookup attributes but no
    /// validation or save flags.
    /// </summary>
    [DefaultProperty("Text"), ToolboxData("<{0}:ExtLabel runat=server></{0}:ExtLabel>")]
    public class ExtLabel : WebControl
    {
        /// <summary>
        /// Only a null ViewState entry falls back to "Label". Setting the property to an empty
        /// string stores "" and renders an empty span.
        /// </summary>
        [Bindable(true)]
        [Category("Appearance")]
        [DefaultValue("")]
        [Localizable(true)]
        public string Z_Value
        {
            get
            {
                String s = (String)ViewState["Z_Value"];
                return ((s == null) ? "Label" : s);
            }
            set
            {
                ViewState["Z_Value"] = value;
            }
        }
        [Browsable(true)]
        public string Z_FieldID
        {
            get
            {
                String s = (String)ViewState["FieldID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["FieldID"] = value;
            }
        }
        [Browsable(true)]
        [Category("扩展属性")]
        public FieldType Z_FieldType
        {
            get
            {
                return fieldtye;
            }
            set
            {
                fieldtye = value;
            }
        }
        [Browsable(true)]
        public string Z_SourceID
        {
            get
            {
                String s = (String)ViewState["SourceID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["SourceID"] = value;
            }
        }
        [Browsable(true)]
        public string Z_LookUpName
        {
            get
            {
                String s = (String)ViewState["LookUpName"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["LookUpName"] = value;
            }
        }
        /// <summary>
        /// Writes FieldID, FieldType, SourceID and LookUpName when they are set, then the base
        /// attributes, onto a span.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter output)
        {
            if (Z_FieldID.Length > 0)
            {
                output.AddAttribute("FieldID", Z_FieldID);
            }
            if (Z_FieldType.ToString() != "空")
            {
                output.AddAttribute("FieldType", Z_FieldType.ToString());
            }
            if (Z_SourceID.Length > 0)
            {
                output.AddAttribute("SourceID", Z_SourceID);
            }
            if (Z_LookUpName.Length > 0)
            {
                output.AddAttribute("LookUpName", Z_LookUpName);
            }
            AddAttributesToRender(output);
            output.RenderBeginTag(HtmlTextWriterTag.Span);
            // The text is encoded, so markup in Z_Value is displayed as characters rather than
            // interpreted.
            output.WriteEncodedText(Z_Value);
            output.RenderEndTag();

        }
        /// <summary>
        /// Skips the default wrapper, which would itself be a span; without this override the
        /// output would be a span nested inside another span.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            this.RenderContents(writer);
        }

        public FieldType fieldtye = new FieldType();
    }
    /// <summary>
    /// Renders an input of type file. It carries only FieldID and FieldType beyond the base
    /// attributes.
    /// </summary>
    [DefaultProperty("Text"), ToolboxData("<{0}:ExtFileUpload runat=server></{0}:ExtFileUpload>")]
    public class ExtFileUpload : WebControl
    {
        /// <summary>
        /// Kept in ViewState under "Text". RenderContents does not write it.
        /// </summary>
        [Bindable(true)]
        [Category("Appearance")]
        [DefaultValue("")]
        [Localizable(true)]
        public string Text
        {
            get
            {
                String s = (String)ViewState["Text"];
                return ((s == null) ? String.Empty : s);
            }
            set
            {
                ViewState["Text"] = value;
            }
        }
        [Browsable(true)]
        public string Z_FieldID
        {
            get
            {
                String s = (String)ViewState["FieldID"];
                return ((s == null) ? "" : s);
            }
            set
            {
                ViewState["FieldID"] = value;
            }
        }
        [Browsable(true)]
        [Category("扩展属性")]
        public FieldType Z_FieldType
        {
            get
            {
                return fieldtye;
            }
            set
            {
                fieldtye = value;
            }
        }

        /// <summary>
        /// Writes type="file", the FieldID and FieldType attributes when set, then the base
        /// attributes. No value attribute is produced.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter output)
        {
            output.AddAttribute(HtmlTextWriterAttribute.Type, "file");
            if (Z_FieldID.Length > 0)
            {
                output.AddAttribute("FieldID", Z_FieldID);
            }
            if (Z_FieldType.ToString() != "空")
            {
                output.AddAttribute("FieldType", Z_FieldType.ToString());
            }
            AddAttributesToRender(output);
            output.RenderBeginTag(HtmlTextWriterTag.Input);
            output.RenderEndTag();

        }
        /// <summary>
        /// Skips the wrapper span, so the file input stands alone.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            this.RenderContents(writer);
        }

        public FieldType fieldtye = new FieldType();
    }
    /// <summary>
    /// Members take the values 0 to 6 in declaration order. Each RenderContents writes the member
    /// name as attribute text, so renaming a member changes the rendered FieldType value.
    /// </summary>
    public enum FieldType
    {
        /// <summary>
        /// As value 0, this is what every control's fieldtye field starts at. Every RenderContents
        /// compares ToString() against this exact name to decide whether to omit the attribute, so
        /// renaming it would make unset controls emit FieldType.
        /// </summary>
        空,
        字符,
        数值,
        逻辑,
        日期,
        时间,
        图片
    }
}
