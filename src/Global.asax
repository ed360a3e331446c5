<%@ Application Inherits="BookStore.MvcApplication" %>
