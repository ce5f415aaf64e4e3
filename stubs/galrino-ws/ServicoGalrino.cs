// Stand-in for the city's Galrino ISS 2.03 web service (/iss-ws/nfseService), which can't be
// reached from here. It is not part of this project.
//   galrino-ws.exe [<prefixo>]        default http://127.0.0.1:8085/
// It takes SOAP 1.1 POSTs, keeps lots and invoices in memory while it runs, and answers with the
// reply element in the Body, every element of the 2.03 namespace written with the prefix ns2.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace galrino_ws
{
    public class ServicoGalrino
    {
        private static readonly XNamespace NS = "http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd";
        private static readonly XNamespace SOAP = "http://schemas.xmlsoap.org/soap/envelope/";
        private const int POR_PAGINA = 50;

        private class Nota
        {
            public string Cnpj, Numero, Lote, Rps, Chave, Municipio, InscricaoMunicipal;
            public bool Cancelada;
            public XElement Comp;
        }

        private readonly HttpListener ouvinte = new HttpListener();
        private readonly List<Nota> notas = new List<Nota>();
        private readonly HashSet<string> lotes = new HashSet<string>();
        private readonly Dictionary<string, int> sequencias = new Dictionary<string, int>();

        public ServicoGalrino(string prefixo)
        {
            if (!prefixo.EndsWith("/")) prefixo += "/";
            ouvinte.Prefixes.Add(prefixo + "iss-ws/nfseService/");
        }

        public void Iniciar()
        {
            ouvinte.Start();
            new Thread(Escuta) { IsBackground = true }.Start();
        }

        public void Parar()
        {
            ouvinte.Close();
        }

        // Requests are served one at a time on this thread, so the state needs no locking.
        private void Escuta()
        {
            while (ouvinte.IsListening)
            {
                HttpListenerContext contexto;
                try
                {
                    contexto = ouvinte.GetContext();
                }
                catch (Exception)
                {
                    break;
                }
                Atende(contexto);
            }
        }

        private void Atende(HttpListenerContext contexto)
        {
            try
            {
                string corpo = new StreamReader(contexto.Request.InputStream, Encoding.UTF8).ReadToEnd();
                XElement operacao = (Filho(XDocument.Parse(corpo).Root, "Body") ?? throw new InvalidDataException("Envelope SOAP sem Body.")).Elements().First();
                XElement resposta;
                switch (operacao.Name.LocalName)
                {
                    case "EnviarLoteRpsEnvio": resposta = EnviarLoteRps(operacao); break;
                    case "ConsultarLoteRpsEnvio": resposta = ConsultarLoteRps(operacao); break;
                    case "ConsultarNfseRpsEnvio": resposta = ConsultarNfseRps(operacao); break;
                    case "ConsultarNfseFaixaEnvio": resposta = ConsultarNfseFaixa(operacao); break;
                    case "CancelarNfseEnvio": resposta = CancelarNfse(operacao); break;
                    default: throw new InvalidOperationException("Operação não suportada: " + operacao.Name.LocalName);
                }
                Responde(contexto, 200, resposta);
            }
            catch (Exception e)
            {
                try
                {
                    Responde(contexto, 500, new XElement(SOAP + "Fault",
                        new XElement("faultcode", "soap:Client"),
                        new XElement("faultstring", e.Message)));
                }
                catch (Exception)
                {
                }
            }
        }

        private XElement EnviarLoteRps(XElement envio)
        {
            XElement requerente = Filho(envio, "IdentificacaoRequerente");
            XElement lote = Filho(envio, "LoteRps");
            string cnpj = Texto(requerente, "CpfCnpj", "*");
            string numeroLote = Texto(lote, "NumeroLote");
            List<XElement> declaracoes = Filho(lote, "ListaRps") == null ? new List<XElement>()
                : Filho(lote, "ListaRps").Elements().Where(e => e.Name.LocalName == "DeclaracaoPrestacaoServico").ToList();

            if (cnpj == "")
                return Resposta("EnviarLoteRpsResposta", Mensagem("E01", "CPF/CNPJ do requerente não informado.", "Informe o CpfCnpj em IdentificacaoRequerente."));
            if (Texto(requerente, "Senha") == "")
                return Resposta("EnviarLoteRpsResposta", Mensagem("E02", "Senha do requerente não informada.", "Informe a Senha em IdentificacaoRequerente."));
            if (Inteiro(lote, "QuantidadeRps") != declaracoes.Count)
                return Resposta("EnviarLoteRpsResposta", Mensagem("E03", "QuantidadeRps diferente do número de RPS do lote (" + declaracoes.Count + ").", "Informe em QuantidadeRps o número de RPS enviados."));
            if (lotes.Contains(cnpj + "|" + numeroLote))
                return Resposta("EnviarLoteRpsResposta", Mensagem("E04", "Lote " + numeroLote + " já recebido.", "Envie o lote com outro NumeroLote."));

            List<string> chavesRps = declaracoes.Select(d => ChaveRps(Filho(d, "InfDeclaracaoPrestacaoServico", "Rps", "IdentificacaoRps"))).ToList();
            for (int i = 0; i < chavesRps.Count; i++)
            {
                if (chavesRps.IndexOf(chavesRps[i]) < i || notas.Any(n => n.Cnpj == cnpj && n.Rps == chavesRps[i]))
                    return Resposta("EnviarLoteRpsResposta", Mensagem("E05", "RPS " + chavesRps[i].Replace("|", "/") + " já recebido.", "Envie o RPS com outro número."));
            }

            lotes.Add(cnpj + "|" + numeroLote);
            bool homologa = Texto(requerente, "Homologa") == "true";
            for (int i = 0; i < declaracoes.Count; i++)
                notas.Add(Emite(cnpj, homologa, numeroLote, Texto(lote, "InscricaoMunicipal"), chavesRps[i], declaracoes[i]));

            return Resposta("EnviarLoteRpsResposta",
                new XElement(NS + "NumeroLote", numeroLote),
                new XElement(NS + "DataRecebimento", DateTime.Today.ToString("yyyy-MM-dd")));
        }

        private XElement ConsultarLoteRps(XElement envio)
        {
            string cnpj = Texto(envio, "IdentificacaoRequerente", "CpfCnpj", "*");
            string numeroLote = Texto(envio, "NumeroLote");
            if (!lotes.Contains(cnpj + "|" + numeroLote))
                return Resposta("ConsultarLoteRpsResposta", new XElement(NS + "Situacao", 1),
                    Mensagem("E06", "Lote " + numeroLote + " não encontrado.", "Verifique o NumeroLote e o CpfCnpj do requerente."));

            return Resposta("ConsultarLoteRpsResposta", new XElement(NS + "Situacao", 4),
                new XElement(NS + "ListaNfse", notas.Where(n => n.Cnpj == cnpj && n.Lote == numeroLote).Select(n => n.Comp)));
        }

        private XElement ConsultarNfseRps(XElement envio)
        {
            string cnpj = Texto(envio, "IdentificacaoRequerente", "CpfCnpj", "*");
            string rps = ChaveRps(Filho(envio, "IdentificacaoRps"));
            Nota nota = notas.FirstOrDefault(n => n.Cnpj == cnpj && n.Rps == rps);
            if (nota == null)
                return Resposta("ConsultarNfseRpsResposta", Mensagem("E07", "Nenhuma NFS-e encontrada para o RPS " + rps.Replace("|", "/") + ".", "Verifique Numero, Serie e Tipo do RPS."));

            return Resposta("ConsultarNfseRpsResposta", nota.Comp);
        }

        private XElement ConsultarNfseFaixa(XElement envio)
        {
            string cnpj = Texto(envio, "IdentificacaoRequerente", "CpfCnpj", "*");
            long inicial = Digitos(Texto(envio, "Faixa", "NumeroNfseInicial"));
            string textoFinal = Texto(envio, "Faixa", "NumeroNfseFinal");
            long final = textoFinal == "" ? inicial : Digitos(textoFinal);
            int pagina = Math.Max(1, Inteiro(envio, "Pagina"));

            List<Nota> faixa = notas.Where(n => n.Cnpj == cnpj && Digitos(n.Numero) >= inicial && Digitos(n.Numero) <= final)
                .OrderBy(n => Digitos(n.Numero)).ToList();
            List<Nota> daPagina = faixa.Skip((pagina - 1) * POR_PAGINA).Take(POR_PAGINA).ToList();
            if (daPagina.Count == 0)
                return Resposta("ConsultarNfseFaixaResposta", Mensagem("E08", "Nenhuma NFS-e encontrada na faixa " + inicial + " a " + final + ", página " + pagina + ".", "Verifique a faixa de números e a página."));

            return Resposta("ConsultarNfseFaixaResposta", new XElement(NS + "ListaNfse",
                daPagina.Select(n => n.Comp),
                faixa.Count > pagina * POR_PAGINA ? new XElement(NS + "ProximaPagina", pagina + 1) : null));
        }

        private XElement CancelarNfse(XElement envio)
        {
            XElement documento = Filho(envio, "IdentificacaoRequerente", "CpfCnpj", "*");
            string cnpj = documento == null ? "" : documento.Value.Trim();
            XElement pedido = Filho(envio, "Pedido", "InfPedidoCancelamento");
            string numero = Texto(pedido, "IdentificacaoNfse", "Numero");
            Nota nota = notas.FirstOrDefault(n => n.Cnpj == cnpj && numero != "" && Digitos(n.Numero) == Digitos(numero));

            if (nota == null)
                return Resposta("CancelarNfseResposta", Mensagem("E09", "NFS-e " + numero + " não encontrada.", "Verifique o número da NFS-e e o CpfCnpj do requerente."));
            if (nota.Chave != Texto(pedido, "ChaveAcesso"))
                return Resposta("CancelarNfseResposta", Mensagem("E10", "Chave de acesso não confere com a da NFS-e " + nota.Numero + ".", "Informe a ChaveAcesso devolvida na emissão da NFS-e."));
            if (nota.Cancelada)
                return Resposta("CancelarNfseResposta", Mensagem("E11", "NFS-e " + nota.Numero + " já cancelada.", "Nenhuma ação necessária."));

            nota.Cancelada = true;
            return Resposta("CancelarNfseResposta",
                new XElement(NS + "RetCancelamento",
                    new XElement(NS + "NfseCancelamento",
                        new XElement(NS + "ConfirmacaoCancelamento",
                            new XElement(NS + "Pedido",
                                new XElement(NS + "InfPedidoCancelamento",
                                    new XElement(NS + "IdentificacaoNfse",
                                        new XElement(NS + "Numero", nota.Numero),
                                        new XElement(NS + "CpfCnpj", new XElement(NS + documento.Name.LocalName, cnpj)),
                                        new XElement(NS + "InscricaoMunicipal", nota.InscricaoMunicipal),
                                        new XElement(NS + "CodigoMunicipio", nota.Municipio)),
                                    new XElement(NS + "CodigoCancelamento", Texto(pedido, "CodigoCancelamento")))),
                            new XElement(NS + "DataHora", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"))))));
        }

        // Issues the next invoice of the CNPJ for one RPS and builds its CompNfse.
        private Nota Emite(string cnpj, bool homologa, string lote, string inscricaoMunicipal, string rps, XElement declaracao)
        {
            int sequencia;
            sequencias.TryGetValue(cnpj, out sequencia);
            sequencias[cnpj] = ++sequencia;

            XElement inf = Filho(declaracao, "InfDeclaracaoPrestacaoServico");
            XElement valores = Filho(inf, "Servico", "Valores");
            decimal servicos = Valor(valores, "ValorServicos");
            decimal descontoIncondicionado = Valor(valores, "DescontoIncondicionado");
            decimal aliquota = Valor(valores, "Aliquota");
            decimal baseCalculo = servicos - Valor(valores, "ValorDeducoes") - descontoIncondicionado;
            decimal iss = Math.Round(baseCalculo * aliquota / 100, 2, MidpointRounding.AwayFromZero);
            decimal retencoes = Valor(valores, "ValorPis") + Valor(valores, "ValorCofins") + Valor(valores, "ValorInss")
                + Valor(valores, "ValorIr") + Valor(valores, "ValorCsll") + Valor(valores, "OutrasRetencoes")
                + (Texto(inf, "Servico", "IssRetido") == "1" ? iss : 0);
            decimal liquido = servicos - retencoes - descontoIncondicionado - Valor(valores, "DescontoCondicionado");

            Nota nota = new Nota
            {
                Cnpj = cnpj,
                Numero = (homologa ? "H" : "") + sequencia,
                Lote = lote,
                Rps = rps,
                Municipio = Inteiro(Filho(inf, "Servico"), "CodigoMunicipio").ToString(CultureInfo.InvariantCulture),
                InscricaoMunicipal = inscricaoMunicipal
            };
            nota.Chave = Hash("chave|" + cnpj + "|" + nota.Numero + "|" + rps);

            XElement copia = Copia(declaracao);
            string[] ordem = { "Numero", "Serie", "Tipo" };
            foreach (XElement identificacao in copia.Descendants().Where(e => e.Name.LocalName == "IdentificacaoRps"))
            {
                identificacao.ReplaceNodes(identificacao.Elements().OrderBy(e =>
                {
                    int i = Array.IndexOf(ordem, e.Name.LocalName);
                    return i < 0 ? ordem.Length : i;
                }).ToList());
            }

            nota.Comp = new XElement(NS + "CompNfse",
                new XElement(NS + "Nfse",
                    new XElement(NS + "InfNfse",
                        new XElement(NS + "Numero", nota.Numero),
                        new XElement(NS + "CodigoVerificacao", Hash("verificacao|" + cnpj + "|" + nota.Numero + "|" + rps).Substring(0, 8)),
                        new XElement(NS + "DataEmissao", DateTime.Today.ToString("yyyy-MM-dd")),
                        new XElement(NS + "ChaveAcesso", nota.Chave),
                        new XElement(NS + "ValoresNfse",
                            new XElement(NS + "BaseCalculo", Decimal2(baseCalculo)),
                            new XElement(NS + "Aliquota", Decimal2(aliquota)),
                            new XElement(NS + "ValorIss", Decimal2(iss)),
                            new XElement(NS + "ValorLiquidoNfse", Decimal2(liquido))),
                        new XElement(NS + "OrgaoGerador",
                            new XElement(NS + "CodigoMunicipio", nota.Municipio)),
                        copia)));
            return nota;
        }

        private static void Responde(HttpListenerContext contexto, int status, XElement conteudo)
        {
            XElement envelope = new XElement(SOAP + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", SOAP),
                new XElement(SOAP + "Body", conteudo));
            byte[] bytes = new UTF8Encoding(false).GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            contexto.Response.StatusCode = status;
            contexto.Response.ContentType = "text/xml; charset=utf-8";
            contexto.Response.ContentLength64 = bytes.Length;
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }

        private static XElement Resposta(string nome, params object[] conteudo)
        {
            return new XElement(NS + nome, new XAttribute(XNamespace.Xmlns + "ns2", NS), conteudo);
        }

        private static XElement Mensagem(string codigo, string mensagem, string correcao)
        {
            return new XElement(NS + "ListaMensagemRetorno",
                new XElement(NS + "MensagemRetorno",
                    new XElement(NS + "Codigo", codigo),
                    new XElement(NS + "Mensagem", mensagem),
                    new XElement(NS + "Correcao", correcao)));
        }

        // Copies an element without its namespace declarations, so that it is written with the
        // prefix declared on the reply element.
        private static XElement Copia(XElement elemento)
        {
            return new XElement(elemento.Name,
                elemento.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => new XAttribute(a)),
                elemento.Nodes().Select(n => n is XElement ? Copia((XElement)n) : n));
        }

        // Follows the path by local name; "*" takes the first child element whatever its name.
        private static XElement Filho(XElement pai, params string[] caminho)
        {
            foreach (string nome in caminho)
            {
                if (pai == null) return null;
                pai = pai.Elements().FirstOrDefault(e => nome == "*" || e.Name.LocalName == nome);
            }
            return pai;
        }

        private static string Texto(XElement pai, params string[] caminho)
        {
            XElement elemento = Filho(pai, caminho);
            return elemento == null ? "" : elemento.Value.Trim();
        }

        private static decimal Valor(XElement pai, string nome)
        {
            string texto = Texto(pai, nome);
            return texto == "" ? 0 : decimal.Parse(texto, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static int Inteiro(XElement pai, string nome)
        {
            string texto = Texto(pai, nome);
            return texto == "" ? 0 : int.Parse(texto, CultureInfo.InvariantCulture);
        }

        private static string ChaveRps(XElement identificacao)
        {
            return Texto(identificacao, "Numero") + "|" + Texto(identificacao, "Serie") + "|" + Texto(identificacao, "Tipo");
        }

        // The number made of the digits of the text, so "H12" and "12" are both 12.
        private static long Digitos(string texto)
        {
            string digitos = new string(texto.Where(char.IsDigit).ToArray());
            return digitos == "" ? 0 : long.Parse(digitos);
        }

        private static string Decimal2(decimal valor)
        {
            return valor.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static string Hash(string texto)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                return string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(texto)).Select(b => b.ToString("X2")));
            }
        }
    }

    class Program
    {
        static void Main(string[] args)
        {
            string prefixo = args.Length > 0 ? args[0] : "http://127.0.0.1:8085/";
            new ServicoGalrino(prefixo).Iniciar();
            Console.WriteLine("Serviço Galrino ISS 2.03 (simulado) em " + prefixo.TrimEnd('/') + "/iss-ws/nfseService");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
