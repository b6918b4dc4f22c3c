<%@ Page MasterPageFile="~/MasterPages/Main.master" Inherits="dranenor.Default" Title="Главная" %>
<asp:Content ContentPlaceHolderID="cphMain" runat="server">
<i:emDisplayInfo ID="emDisplayInfo" runat="server" />
<i:ContentLineSlider ID="defSlider" runat="server" />
<i:ContentHtmlText ID="ContentHtmlText1" runat="server" />
<asp:LoginView ID="lvPageData" runat="server" Visible="false"><LoggedInTemplate><div id="pageData"><%= Title %></div></LoggedInTemplate></asp:LoginView>
</asp:Content>
