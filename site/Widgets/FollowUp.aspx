<%@ Page Language="C#" Inherits="Widgets_FollowUp" %>
