<%@ Application Inherits="ASP.global_asax" ClassName="OdinWebApplication" Language="C#" %>
