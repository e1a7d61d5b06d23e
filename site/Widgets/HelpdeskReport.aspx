<%@ Page Language="C#" Inherits="Widgets_HelpdeskReport" %>
