<%@ Control Language="C#" Inherits="usercontrols_indextablet_ascx" %>
