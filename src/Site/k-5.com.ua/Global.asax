<%@ Application Inherits="dranenor.Global" %>
