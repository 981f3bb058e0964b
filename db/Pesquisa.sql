-- Pesquisa_Digital's database: the table of surveys and the two procedures that Pesquisa_DAL calls.
CREATE TABLE dbo.Pesquisa (
    Nome varchar(100),
    Email varchar(100),
    Endereco varchar(200),
    Cargo varchar(100),
    Site varchar(100),
    Empresa varchar(100),
    Telefone varchar(20),
    CEP varchar(9),
    CNPJ varchar(20),
    BancoCond varchar(100),
    BancoLoc varchar(100),
    Qtd_Imoveis int,
    Qtd_Contratos int,
    SW_Gestao varchar(100),
    SW_Locacao varchar(100),
    SW_Oferta varchar(100),
    AdmVT varchar(100),
    Adm_Cond int,
    Adm_Contratos int,
    Ger_Imoveis int
)
GO
CREATE PROCEDURE dbo.SP_InserirDadosPesquisa
    @nome varchar(100), @email varchar(100), @cep varchar(9), @cnpj varchar(20),
    @empresa varchar(100), @endereco varchar(200), @Telefone varchar(20), @cargo varchar(100),
    @bancoLoc varchar(100), @bancoCond varchar(100), @Qtd_Imoveis int, @Qtd_Contratos int,
    @site varchar(100), @sw_gestao varchar(100), @sw_locacao varchar(100), @sw_oferta varchar(100),
    @adm_contratos int, @adm_condominios int, @adm_VT varchar(100), @Ger_Imoveis int
AS
    INSERT INTO dbo.Pesquisa (Nome, Email, CEP, CNPJ, Empresa, Endereco, Telefone, Cargo, BancoLoc, BancoCond,
        Qtd_Imoveis, Qtd_Contratos, Site, SW_Gestao, SW_Locacao, SW_Oferta, Adm_Contratos, Adm_Cond, AdmVT, Ger_Imoveis)
    VALUES (@nome, @email, @cep, @cnpj, @empresa, @endereco, @Telefone, @cargo, @bancoLoc, @bancoCond,
        @Qtd_Imoveis, @Qtd_Contratos, @site, @sw_gestao, @sw_locacao, @sw_oferta, @adm_contratos, @adm_condominios, @adm_VT, @Ger_Imoveis)
GO
CREATE PROCEDURE dbo.SP_ListaDados_Pesquisa
AS
    SELECT Nome, Email, Endereco, Cargo, Site, Empresa, Telefone, CEP, CNPJ, BancoCond, BancoLoc, Qtd_Imoveis,
        Qtd_Contratos, SW_Gestao, SW_Locacao, SW_Oferta, AdmVT, Adm_Cond, Adm_Contratos, Ger_Imoveis
    FROM dbo.Pesquisa
GO
