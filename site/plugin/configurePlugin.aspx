<%@ Page Language="C#" Inherits="configureplugin" %>
