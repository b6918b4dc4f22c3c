<%@ Page MasterPageFile="~/MasterPages/Main.master" Inherits="dranenor.ArticlesDetails" Title="Статья" %>
<asp:Content ContentPlaceHolderID="cphMain" runat="server">
<i:emDisplayInfo ID="emDisplayInfo" runat="server" />
<i:ContentHtmlText ID="imgBlArt" runat="server" />
<i:ContentHtmlText ID="titlePagesArt" runat="server" />
<i:ContentHtmlText ID="ArticlesDetailsBl" runat="server" />
<asp:LoginView ID="lvPageData" runat="server" Visible="false"><LoggedInTemplate><div id="pageData"><%= Title %></div></LoggedInTemplate></asp:LoginView>
</asp:Content>
