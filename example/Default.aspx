<%@ Page Language="C#" %>
<%@ Register Assembly="ExtendControl" Namespace="ExtendControl" TagPrefix="ext" %>
<html>
<body>
<form id="UserForm" runat="server">
    <ext:ExtTextBox ID="Name" runat="server" CssClass="wide" Z_FieldID="NAME" Z_FieldType="字符" Z_SourceID="T_USER" Z_LookUpName="users" Z_LookUpParms="dept=1" Z_Required="true" Z_RequiredTip="Name is required" Z_Value="Ann" />
    <ext:ExtTxbPsd ID="Password" runat="server" Z_FieldID="PWD" Z_FieldType="字符" Z_Required="true" Z_NoSave="true" />
    <ext:ExtCheckbox ID="Active" runat="server" Z_FieldID="ACTIVE" Z_FieldType="逻辑" Z_Checked="true" />
    <ext:ExtTextArea ID="Memo" runat="server" Z_FieldID="MEMO" Z_FieldType="字符" Z_Value="Notes & <remarks>" />
    <ext:ExtHidden ID="Key" runat="server" Z_FieldID="ID" Z_FieldType="数值" Z_SourceID="T_USER" Z_Value="42" />
    <ext:ExtSelect ID="Dept" runat="server" Z_FieldID="DEPT" Z_FieldType="数值" Z_LookUpName="depts" Z_Options='<option value="1">Sales</option><option value="2">Support</option>' />
    <ext:ExtLabel ID="Born" runat="server" Z_FieldID="BORN" Z_FieldType="日期" Z_Value="2020-01-02" />
    <ext:ExtFileUpload ID="Photo" runat="server" Z_FieldID="PHOTO" Z_FieldType="图片" />
</form>
</body>
</html>
