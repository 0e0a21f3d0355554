<%@ Page Language="C#" ValidateRequest="false" %>
<%@ Register Assembly="eWebEditor" Namespace="eWebEditorWebControl" TagPrefix="ew" %>
<script runat="server">
void Page_Load(object sender, EventArgs e) { if (!IsPostBack) Editor.Text = "<p>你好, eWebEditor</p>"; }
</script>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>eWebEditor</title></head>
<body>
<form runat="server">
<ew:eWebEditor ID="Editor" runat="server" MyStyle="coolblue"></ew:eWebEditor>
<input type="submit" value="Submit" />
<p>Posted: <%= Server.HtmlEncode(Editor.Text) %></p>
</form>
</body>
</html>
