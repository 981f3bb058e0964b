<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="IncluirPesquisa.aspx.cs" Inherits="Pesquisa_Digital.IncluirPesquisa" EnableEventValidation="false" %>
<%-- Mono validates a checked RadioButton against its group name, not the value that it registered: event validation stays off. --%>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Pesquisa Digital</title>
    <link id="style_components" runat="server" rel="stylesheet" href="components.css" />
</head>
<body>
    <form id="form1" runat="server">
        <h1>Pesquisa Digital</h1>
        <p>Nome: <asp:TextBox ID="txtNome" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtNome" ErrorMessage="Informe o nome" Text="*" /></p>
        <p>Cargo: <asp:TextBox ID="txtCargo" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtCargo" ErrorMessage="Informe o cargo" Text="*" /></p>
        <p>Empresa: <asp:TextBox ID="txtEmpresa" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtEmpresa" ErrorMessage="Informe a empresa" Text="*" /></p>
        <p>CNPJ: <asp:TextBox ID="txtCNPJ" runat="server" /></p>
        <p>Endereço: <asp:TextBox ID="txtEndereco" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtEndereco" ErrorMessage="Informe o endereço" Text="*" /></p>
        <p>CEP: <asp:TextBox ID="txtCEP" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="txtCEP" ErrorMessage="Informe o CEP" Text="*" />
            <asp:RegularExpressionValidator ID="RegularExpressionValidator4" runat="server" ControlToValidate="txtCEP" ValidationExpression="\d{5}-?\d{3}" ErrorMessage="CEP inválido" Text="*" /></p>
        <p>E-mail: <asp:TextBox ID="txtEmail" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="txtEmail" ErrorMessage="Informe o e-mail" Text="*" />
            <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtEmail" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="E-mail inválido" Text="*" /></p>
        <p>Site: <asp:TextBox ID="txtSite" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="txtSite" ErrorMessage="Informe o site" Text="*" /></p>
        <p>Telefone: <asp:TextBox ID="txtTelefone" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator8" runat="server" ControlToValidate="txtTelefone" ErrorMessage="Informe o telefone" Text="*" /></p>
        <p>Administra contratos de locação?
            <asp:RadioButton ID="rbtContratoSim" runat="server" GroupName="Contrato" Text="Sim" />
            <asp:RadioButton ID="rbtContratoNao" runat="server" GroupName="Contrato" Text="Não" /></p>
        <p><asp:Label ID="lblQtdContrato" runat="server" Text="Quantidade de imóveis:" /> <asp:TextBox ID="txtQtdImoveis" runat="server" /></p>
        <p><asp:Label ID="lblSwContrato" runat="server" Text="Software de contratos:" /> <asp:TextBox ID="txtSwContrato" runat="server" /></p>
        <p>Faz oferta de imóveis?
            <asp:RadioButton ID="rbtOfertaSim" runat="server" GroupName="Oferta" Text="Sim" />
            <asp:RadioButton ID="rbtOfertaNao" runat="server" GroupName="Oferta" Text="Não" /></p>
        <p><asp:Label ID="lblSwOferta" runat="server" Text="Software de oferta:" /> <asp:TextBox ID="txtSwOferta" runat="server" /></p>
        <p>Banco dos contratos: <asp:TextBox ID="txtbancoContrato" runat="server" /></p>
        <p>Administra condomínios?
            <asp:RadioButton ID="rbtCondSim" runat="server" GroupName="Cond" Text="Sim" />
            <asp:RadioButton ID="rbtCondNao" runat="server" GroupName="Cond" Text="Não" /></p>
        <p><asp:Label ID="lblQtdCond" runat="server" Text="Quantidade de condomínios:" /> <asp:TextBox ID="txtQtdCond" runat="server" /></p>
        <p>Software de gestão: <asp:TextBox ID="txtSwGestao" runat="server" /></p>
        <p>Banco dos condomínios: <asp:TextBox ID="txtBancoCond" runat="server" /></p>
        <p>Administra vale-transporte: <asp:TextBox ID="txtAdmVT" runat="server" /></p>
        <p><asp:Button ID="btnIncluir" runat="server" Text="Incluir" OnClick="btnIncluir_Click" /></p>
        <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
        <asp:Label ID="lblMsg" runat="server" CssClass="msg" />
    </form>
</body>
</html>
