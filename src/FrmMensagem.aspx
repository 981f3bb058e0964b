<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Pesquisa Digital</title><link rel="stylesheet" href="components.css" /></head>
<body>
    <h1>Pesquisa Digital</h1>
    <p>Pesquisa gravada com sucesso. Obrigado!</p>
    <p><a href="IncluirPesquisa.aspx">Nova pesquisa</a></p>
</body>
</html>
