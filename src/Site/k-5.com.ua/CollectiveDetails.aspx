<%@ Page MasterPageFile="~/MasterPages/Main.master" Inherits="dranenor.CollectiveDetails" Title="Врач" %>
<asp:Content ContentPlaceHolderID="cphMain" runat="server">
<i:emDisplayInfo ID="emDisplayInfo" runat="server" />
<i:ContentHtmlText ID="CollectiveDetailsBl" runat="server" />
<i:ContentHtmlText ID="backAllCollective" runat="server" />
<asp:LoginView ID="lvPageData" runat="server" Visible="false"><LoggedInTemplate><div id="pageData"><%= Title %></div></LoggedInTemplate></asp:LoginView>
</asp:Content>
