// Stand-in for SQL Server, which can't be had here: a small TDS server on 127.0.0.1:1433 that runs
// the procedures of db/Pesquisa.sql on PostgreSQL through Npgsql. It speaks only the part of TDS
// that Mono's System.Data.SqlClient uses for Pesquisa_DAL (PRELOGIN, LOGIN7, RPC with nvarchar and
// int parameters) and accepts any login: it has no sign-in.
// Usage: SqlServer [db/Pesquisa.sql]; the environment variable PESQUISA_PG holds the Npgsql
// connection string (servicos.sh sets it, beside the password that it gives PostgreSQL).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Npgsql;

namespace Pesquisa_Digital
{
    public static class ServidorTds
    {
        static NpgsqlDataSource banco;
        static readonly Dictionary<string, string> procedimentos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        // SQL_Latin1_General_CP1_CI_AS: SqlClient needs a default collation to send nvarchar.
        static readonly byte[] colacao = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        const int tamanhoPacote = 4096;

        public static async Task Main(string[] args)
        {
            banco = NpgsqlDataSource.Create(Environment.GetEnvironmentVariable("PESQUISA_PG"));
            // SQL Server has the schema dbo built in; each batch that is not a procedure runs once,
            // and a table that exists already is kept.
            await banco.CreateCommand("CREATE SCHEMA IF NOT EXISTS dbo").ExecuteNonQueryAsync();
            string script = File.ReadAllText(args.Length > 0 ? args[0] : "db/Pesquisa.sql");
            foreach (string lote in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                Match procedimento = Regex.Match(lote, @"\bCREATE\s+PROC(?:EDURE)?\s+(\S+).*?\bAS\b(.*)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (procedimento.Success)
                {
                    procedimentos[procedimento.Groups[1].Value] = procedimento.Groups[2].Value;
                }
                else if (lote.Trim() != "")
                {
                    try
                    {
                        await banco.CreateCommand(lote).ExecuteNonQueryAsync();
                    }
                    catch (PostgresException ex) when (ex.SqlState == PostgresErrorCodes.DuplicateTable)
                    {
                    }
                }
            }
            TcpListener ouvinte = new TcpListener(IPAddress.Loopback, 1433);
            ouvinte.Start();
            Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:1433");
            while (true)
            {
                _ = Atender(await ouvinte.AcceptTcpClientAsync());
            }
        }

        static async Task Atender(TcpClient cliente)
        {
            using (cliente)
            {
                NetworkStream rede = cliente.GetStream();
                try
                {
                    while (true)
                    {
                        MemoryStream mensagem = new MemoryStream();
                        byte tipo, estado;
                        do
                        {
                            // Packet header: type, status (0x01 ends the message; the reset flag
                            // of a pooled connection is ignored), length (big-endian), SPID, id, window.
                            byte[] cabecalho = new byte[8];
                            await rede.ReadExactlyAsync(cabecalho);
                            tipo = cabecalho[0];
                            estado = cabecalho[1];
                            byte[] dados = new byte[(cabecalho[2] << 8 | cabecalho[3]) - 8];
                            await rede.ReadExactlyAsync(dados);
                            mensagem.Write(dados);
                        } while ((estado & 1) == 0);

                        MemoryStream resposta = new MemoryStream();
                        BinaryWriter w = new BinaryWriter(resposta);
                        if (tipo == 0x12)
                        {
                            // PRELOGIN: VERSION (15.0.2000) and ENCRYPTION = not supported.
                            w.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 15, 0, 0x07, 0xD0, 0, 0, 0x02 });
                        }
                        else if (tipo == 0x10)
                        {
                            Login(mensagem.ToArray(), w);
                        }
                        else if (tipo == 0x03)
                        {
                            await Rpc(mensagem.ToArray(), w);
                        }
                        // A message of any other type, such as a SQL batch or an attention, gets
                        // an empty reply here. SQL Server would run the batch, or acknowledge the
                        // attention with a DONE token.
                        await Enviar(rede, resposta.ToArray());
                    }
                }
                catch (EndOfStreamException)
                {
                }
                catch (IOException)
                {
                }
            }
        }

        static async Task Enviar(NetworkStream rede, byte[] dados)
        {
            int id = 1, posicao = 0;
            do
            {
                int parte = Math.Min(tamanhoPacote - 8, dados.Length - posicao);
                int tamanho = parte + 8;
                byte fim = (byte)(posicao + parte == dados.Length ? 1 : 0);
                await rede.WriteAsync(new byte[] { 0x04, fim, (byte)(tamanho >> 8), (byte)tamanho, 0, 0, (byte)id++, 0 });
                await rede.WriteAsync(dados, posicao, parte);
                posicao += parte;
            } while (posicao < dados.Length);
        }

        static void Login(byte[] d, BinaryWriter w)
        {
            string database = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), 2 * BitConverter.ToUInt16(d, 70));
            Token(w, 0xAD, t =>
            {
                t.Write((byte)1);
                t.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
                Texto(t, "SqlServer stand-in");
                t.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            });
            Token(w, 0xE3, t => { t.Write((byte)1); Texto(t, database); Texto(t, ""); });
            Token(w, 0xE3, t => { t.Write((byte)7); t.Write((byte)colacao.Length); t.Write(colacao); t.Write((byte)0); });
            Token(w, 0xE3, t => { t.Write((byte)4); Texto(t, tamanhoPacote.ToString()); Texto(t, ""); });
            Done(w, 0xFD, 0, 0);
        }

        static async Task Rpc(byte[] d, BinaryWriter w)
        {
            string nome = "";
            MemoryStream resultado = new MemoryStream();
            BinaryWriter r = new BinaryWriter(resultado);
            try
            {
                int p = BitConverter.ToInt32(d, 0); // ALL_HEADERS
                int tamanho = BitConverter.ToUInt16(d, p);
                nome = Encoding.Unicode.GetString(d, p + 2, 2 * tamanho);
                p += 2 + 2 * tamanho + 2;
                if (!procedimentos.TryGetValue(nome, out string corpo))
                {
                    // An unknown procedure comes back as error 50000 with this text, where SQL
                    // Server reports error 2812.
                    throw new Exception("Unknown procedure: " + nome);
                }
                using NpgsqlCommand comando = banco.CreateCommand(corpo);
                while (p < d.Length)
                {
                    tamanho = d[p++];
                    string parametro = Encoding.Unicode.GetString(d, p, 2 * tamanho);
                    p += 2 * tamanho + 1;
                    byte tipo = d[p++];
                    object valor = DBNull.Value;
                    if (tipo == 0xE7)
                    {
                        tamanho = BitConverter.ToUInt16(d, p + 7);
                        p += 9;
                        if (tamanho != 0xFFFF)
                        {
                            valor = Encoding.Unicode.GetString(d, p, tamanho);
                            p += tamanho;
                        }
                    }
                    else if (tipo == 0x26)
                    {
                        tamanho = d[p + 1];
                        p += 2;
                        if (tamanho == 4)
                        {
                            valor = BitConverter.ToInt32(d, p);
                        }
                        p += tamanho;
                    }
                    else
                    {
                        throw new Exception("Parameter type 0x" + tipo.ToString("X2") + " is not supported.");
                    }
                    comando.Parameters.Add(new NpgsqlParameter(parametro, valor));
                }

                using NpgsqlDataReader leitor = await comando.ExecuteReaderAsync();
                long linhas = leitor.RecordsAffected;
                if (leitor.FieldCount > 0)
                {
                    r.Write((byte)0x81);
                    r.Write((ushort)leitor.FieldCount);
                    for (int i = 0; i < leitor.FieldCount; i++)
                    {
                        r.Write(0);
                        r.Write((ushort)1); // nullable
                        if (leitor.GetFieldType(i) == typeof(int))
                        {
                            r.Write(new byte[] { 0x26, 4 });
                        }
                        else
                        {
                            // Every column that is not int is described as nvarchar and sent as
                            // the text of ToString, unlike SQL Server, which describes and sends
                            // each column in its own type.
                            r.Write((byte)0xE7);
                            r.Write((ushort)8000);
                            r.Write(colacao);
                        }
                        Texto(r, leitor.GetName(i));
                    }
                    for (linhas = 0; await leitor.ReadAsync(); linhas++)
                    {
                        r.Write((byte)0xD1);
                        for (int i = 0; i < leitor.FieldCount; i++)
                        {
                            object valor = leitor.GetValue(i);
                            if (leitor.GetFieldType(i) == typeof(int))
                            {
                                r.Write((byte)(valor is int ? 4 : 0));
                                if (valor is int numero)
                                {
                                    r.Write(numero);
                                }
                            }
                            else if (valor is DBNull)
                            {
                                r.Write((ushort)0xFFFF);
                            }
                            else
                            {
                                byte[] texto = Encoding.Unicode.GetBytes(valor.ToString());
                                r.Write((ushort)texto.Length);
                                r.Write(texto);
                            }
                        }
                    }
                }
                Done(r, 0xFF, 0x10, linhas);
                // The return status is always 0 here, whatever the procedure body does; SQL Server
                // sends the value of the procedure's RETURN.
                r.Write((byte)0x79);
                r.Write(0);
                Done(r, 0xFE, 0, 0);
                w.Write(resultado.ToArray());
            }
            catch (Exception ex)
            {
                // ERROR token with the database's message, so that SqlClient throws SqlException.
                Token(w, 0xAA, t =>
                {
                    // Every error gets number 50000, state 1 and the message of the exception,
                    // where SQL Server gives each error its own number and text.
                    t.Write(50000);
                    t.Write((byte)1);
                    t.Write((byte)16);
                    t.Write((ushort)ex.Message.Length);
                    t.Write(Encoding.Unicode.GetBytes(ex.Message));
                    Texto(t, "SqlServer stand-in");
                    Texto(t, nome);
                    t.Write(1);
                });
                Done(w, 0xFE, 0x02, 0);
            }
        }

        static void Token(BinaryWriter w, byte tipo, Action<BinaryWriter> escrever)
        {
            MemoryStream corpo = new MemoryStream();
            escrever(new BinaryWriter(corpo));
            w.Write(tipo);
            w.Write((ushort)corpo.Length);
            w.Write(corpo.ToArray());
        }

        static void Texto(BinaryWriter w, string texto)
        {
            w.Write((byte)texto.Length);
            w.Write(Encoding.Unicode.GetBytes(texto));
        }

        static void Done(BinaryWriter w, byte tipo, ushort estado, long linhas)
        {
            w.Write(tipo);
            w.Write(estado);
            w.Write((ushort)0);
            w.Write(linhas);
        }
    }
}
