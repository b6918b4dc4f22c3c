<%@ Page MasterPageFile="~/MasterPages/Main.master" Inherits="dranenor.Collective" Title="Коллектив" %>
<asp:Content ContentPlaceHolderID="cphMain" runat="server">
<i:emDisplayInfo ID="emDisplayInfo" runat="server" />
<i:ContentHtmlText ID="imgBl" runat="server" />
<i:ContentHtmlText ID="titlePages" runat="server" />
<i:ContentLine ID="CollectiveBl" runat="server" />
<asp:LoginView ID="lvPageData" runat="server" Visible="false"><LoggedInTemplate><div id="pageData"><%= Title %></div></LoggedInTemplate></asp:LoginView>
</asp:Content>
