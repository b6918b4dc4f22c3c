<%@ Control Inherits="dranenor.Controls.FeedbackForm.FeedbackForm" %>
<i:emDisplayInfo ID="emDisplayInfo" runat="server" />
<asp:Label ID="lTitle" runat="server" Text="Запись на приём" /><br />
<asp:Label ID="lName" runat="server" Text="ФИО" /><asp:Label ID="Label1" runat="server" Text="*" />
<asp:TextBox ID="tbName" runat="server" />
<asp:RequiredFieldValidator ID="rfvName" runat="server" ControlToValidate="tbName" ErrorMessage="Укажите ФИО" /><br />
<asp:Label ID="lPhone" runat="server" Text="Телефон" /><asp:Label ID="Label2" runat="server" Text="*" />
<asp:TextBox ID="tbPhone" runat="server" />
<asp:RequiredFieldValidator ID="rfvPhone" runat="server" ControlToValidate="tbPhone" ErrorMessage="Укажите телефон" /><br />
<asp:Label ID="lEmail" runat="server" Text="Email" /><asp:TextBox ID="tbEmail" runat="server" /><br />
<asp:Label ID="lData" runat="server" Text="Дата" /><asp:TextBox ID="tbData" runat="server" /><br />
<asp:Label ID="lTime" runat="server" Text="Время" /><asp:TextBox ID="tbTime" runat="server" /><br />
<asp:Label ID="lComments" runat="server" Text="Комментарий" /><asp:TextBox ID="tbComments" runat="server" TextMode="MultiLine" /><br />
<asp:Label ID="recommendText" runat="server" Text="* — обязательные поля" />
<asp:Button ID="bSendFeedback" runat="server" Text="Записаться" OnClick="bSendFeedback_Click" />
