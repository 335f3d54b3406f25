<%@ Application Inherits="autoparts.MvcApplication" %>
