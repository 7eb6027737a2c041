/*
 * These tests render each Ext control to a string with RenderControl and compare it with exact
 * markup, so any change in attribute order, spacing or encoding breaks them. The expected strings
 * fix one order: the custom field attributes (FieldID, FieldType, SourceID, LookUpName,
 * LookUpParms, Required, RequiredTip), then value or checked, then NoSave, and last the standard
 * id and class. Further tests check that unset strings and false flags leave attributes out, which
 * text is HTML-encoded and which is written raw, and how the label falls back to default text.
 */
using System.IO;
using System.Web.UI;
using ExtendControl;
using Xunit;

namespace ExtendControl.Tests
{
    public class ExtControlsTests
    {
        /// <summary>
        /// Renders the control on its own, with no page or request, so the output holds only what
        /// the control writes; each call uses a new StringWriter so tests never share output.
        /// </summary>
        static string Render(Control control)
        {
            var text = new StringWriter();
            control.RenderControl(new HtmlTextWriter(text));
            return text.ToString();
        }

        [Fact]
        public void TextBoxRendersTextInputWithAllFieldAttributes()
        {
            var box = new ExtTextBox
            {
                ID = "name", CssClass = "wide", Z_FieldID = "NAME", Z_FieldType = FieldType.字符,
                Z_SourceID = "T_USER", Z_LookUpName = "users", Z_LookUpParms = "dept=1",
                Z_Required = true, Z_RequiredTip = "Name?", Z_Value = "Ann", Z_NoSave = true
            };
            // Booleans are expected as "True", the text of bool.ToString, and id and class come
            // after every custom attribute even though they are set first in the initializer.
            Assert.Equal("<input type=\"text\" FieldID=\"NAME\" FieldType=\"字符\" SourceID=\"T_USER\" LookUpName=\"users\""
                + " LookUpParms=\"dept=1\" Required=\"True\" RequiredTip=\"Name?\" value=\"Ann\" NoSave=\"True\" id=\"name\" class=\"wide\" />",
                Render(box));
        }

        [Fact]
        public void PasswordRendersPasswordInputWithFieldAttributes()
        {
            var password = new ExtTxbPsd
            {
                ID = "pwd", CssClass = "secret", Z_FieldID = "PWD", Z_FieldType = FieldType.字符,
                Z_SourceID = "T_USER", Z_LookUpName = "users", Z_Required = true,
                Z_RequiredTip = "Password?", Z_Value = "s3cret", Z_NoSave = true
            };
            // The password input is expected to write its value like the text box; LookUpParms is
            // missing here only because this test leaves it unset.
            Assert.Equal("<input type=\"password\" FieldID=\"PWD\" FieldType=\"字符\" SourceID=\"T_USER\" LookUpName=\"users\""
                + " Required=\"True\" RequiredTip=\"Password?\" value=\"s3cret\" NoSave=\"True\" id=\"pwd\" class=\"secret\" />",
                Render(password));
        }

        [Fact]
        public void CheckboxRendersCheckedInput()
        {
            var check = new ExtCheckbox
            {
                ID = "active", CssClass = "flag", Z_FieldID = "ACTIVE", Z_FieldType = FieldType.逻辑,
                Z_SourceID = "T_USER", Z_LookUpName = "states", Z_Checked = true, Z_NoSave = true
            };
            // The checkbox is expected to carry no value attribute and to write its flag as
            // checked="checked" rather than "True".
            Assert.Equal("<input type=\"checkbox\" FieldID=\"ACTIVE\" FieldType=\"逻辑\" SourceID=\"T_USER\" LookUpName=\"states\""
                + " checked=\"checked\" NoSave=\"True\" id=\"active\" class=\"flag\" />",
                Render(check));
        }

        [Fact]
        public void TextAreaRendersValueBetweenTags()
        {
            var area = new ExtTextArea
            {
                ID = "memo", CssClass = "tall", Z_FieldID = "MEMO", Z_FieldType = FieldType.字符,
                Z_SourceID = "T_NOTE", Z_LookUpName = "notes", Z_LookUpParms = "kind=2",
                Z_Required = true, Z_RequiredTip = "Memo?", Z_Value = "first line", Z_NoSave = true
            };
            // The textarea is expected to put Z_Value between its tags instead of in a value
            // attribute.
            Assert.Equal("<textarea FieldID=\"MEMO\" FieldType=\"字符\" SourceID=\"T_NOTE\" LookUpName=\"notes\" LookUpParms=\"kind=2\""
                + " Required=\"True\" RequiredTip=\"Memo?\" NoSave=\"True\" id=\"memo\" class=\"tall\">first line</textarea>",
                Render(area));
        }

        [Fact]
        public void HiddenRendersHiddenInputWithValue()
        {
            var hidden = new ExtHidden
            {
                ID = "key", CssClass = "k", Z_FieldID = "ID", Z_FieldType = FieldType.数值,
                Z_SourceID = "T_USER", Z_Value = "42"
            };
            // Only the properties set here appear, so LookUpName, Required and NoSave are all
            // absent.
            Assert.Equal("<input type=\"hidden\" FieldID=\"ID\" FieldType=\"数值\" SourceID=\"T_USER\" value=\"42\" id=\"key\" class=\"k\" />",
                Render(hidden));
        }

        [Fact]
        public void SelectRendersOptionsBetweenTags()
        {
            var select = new ExtSelect
            {
                ID = "dept", CssClass = "pick", Z_FieldID = "DEPT", Z_FieldType = FieldType.数值,
                Z_SourceID = "T_USER", Z_LookUpName = "depts", Z_NoSave = true,
                Z_Options = "<option value=\"1\">Sales</option>"
            };
            // The options string is expected between a newline plus tab and a closing newline,
            // directly inside the select tags.
            Assert.Equal("<select FieldID=\"DEPT\" FieldType=\"数值\" SourceID=\"T_USER\" LookUpName=\"depts\" NoSave=\"True\""
                + " id=\"dept\" class=\"pick\">\n\t<option value=\"1\">Sales</option>\n</select>",
                Render(select));
        }

        [Fact]
        public void LabelRendersSpanWithValue()
        {
            var label = new ExtLabel
            {
                ID = "born", CssClass = "note", Z_FieldID = "BORN", Z_FieldType = FieldType.日期,
                Z_SourceID = "T_USER", Z_LookUpName = "dates", Z_Value = "2020-01-02"
            };
            // As with the textarea, the label value becomes the span's content and never a value
            // attribute.
            Assert.Equal("<span FieldID=\"BORN\" FieldType=\"日期\" SourceID=\"T_USER\" LookUpName=\"dates\" id=\"born\" class=\"note\">2020-01-02</span>",
                Render(label));
        }

        [Fact]
        public void FileUploadRendersFileInput()
        {
            var upload = new ExtFileUpload { ID = "photo", CssClass = "up", Z_FieldID = "PHOTO", Z_FieldType = FieldType.图片 };
            Assert.Equal("<input type=\"file\" FieldID=\"PHOTO\" FieldType=\"图片\" id=\"photo\" class=\"up\" />", Render(upload));
        }

        [Fact]
        public void UnsetStringsFalseFlagsAndEmptyTypeLeaveAttributesOut()
        {
            // With nothing set, not even FieldType is written, so its default value must produce
            // no attribute.
            Assert.Equal("<input type=\"text\" />", Render(new ExtTextBox()));
            Assert.Equal("<input type=\"password\" />", Render(new ExtTxbPsd()));
            Assert.Equal("<input type=\"checkbox\" />", Render(new ExtCheckbox()));
            Assert.Equal("<textarea></textarea>", Render(new ExtTextArea()));
            Assert.Equal("<input type=\"hidden\" />", Render(new ExtHidden()));
            // The select keeps its newline and tab wrapping even when there are no options.
            Assert.Equal("<select>\n\t\n</select>", Render(new ExtSelect()));
            // An unset label is expected to show the text "Label"; compare the empty-string case
            // at the end, which must render an empty span.
            Assert.Equal("<span>Label</span>", Render(new ExtLabel()));
            Assert.Equal("<input type=\"file\" />", Render(new ExtFileUpload()));
        }

        [Fact]
        public void TextAreaAndLabelEncodeTheirTextWhileSelectWritesOptionsRaw()
        {
            // Text content is expected encoded, so "a <b> & c" becomes "a &lt;b&gt; &amp; c".
            Assert.Equal("<textarea>a &lt;b&gt; &amp; c</textarea>", Render(new ExtTextArea { Z_Value = "a <b> & c" }));
            Assert.Equal("<span>&lt;i&gt;x&lt;/i&gt;</span>", Render(new ExtLabel { Z_Value = "<i>x</i>" }));
            // Options are written as given, so a bare ampersand stays unencoded.
            Assert.Equal("<select>\n\t<option>a & b</option>\n</select>", Render(new ExtSelect { Z_Options = "<option>a & b</option>" }));
        }

        [Fact]
        public void LabelSetToEmptyRendersEmptySpan()
        {
            // Setting Z_Value to an empty string must suppress the "Label" fallback, so the
            // fallback has to tell an unset value from an empty one.
            Assert.Equal("<span></span>", Render(new ExtLabel { Z_Value = "" }));
        }
    }
}
