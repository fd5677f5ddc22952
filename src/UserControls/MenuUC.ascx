<%@ Control Language="C#" Inherits="usercontrols_menuuc_ascx" %>
