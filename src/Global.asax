<%@ Application Inherits="DorveLor.MvcApplication" Language="C#" %>
