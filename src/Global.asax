<%@ Application Codebehind="Global.asax.cs" Inherits="MobileCRMWebEdition.MvcApplication" Language="C#" %>
