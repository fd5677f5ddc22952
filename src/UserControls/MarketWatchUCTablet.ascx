<%@ Control Language="C#" Inherits="usercontrols_marketwatchuctablet_ascx" %>
