<%@ control language="C#" %>
