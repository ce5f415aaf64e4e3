using System;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using nfsecomum;
using nfsetipos;
using nfse_galrino;
using System.ServiceModel;
using proxy_galrino;
using System.Linq;
using Funcoes;
using ParamsRTC = plugin_galrino_v203_rtc.ParamsRTC;

namespace plugins
{
    /// <summary>
    /// Keeps per-call state in instance fields (CN_SERVIDOR, CERTIFICADO_SERVIDOR, SERIAL_SERVIDOR,
    /// validaRaizCert), so the proxy route of each operation relies on prcSetaParamIni and the
    /// "usaRaizCert" lookup having run earlier in that same call.
    /// </summary>
    public class plugin_galrino_v203_rtc : IPluginSolucao
    {
        /// <summary>
        /// Value handed to the host by Versao; VERSAO below is only written into the log line at
        /// the start of each operation.
        /// </summary>
        private const string VERSAONOVA = "4";
        private const string VERSAO = "v4 12/06/2026";
        private const string NAMESPACE = "?";
        private const string CABECALHO = @"<cabecalho versao=""2.03""><versaoDados>2.03</versaoDados></cabecalho>";

        public void Versao(ref string versao)
        {
            versao = VERSAONOVA;
        }

        /// <summary>
        /// Production and homologation get the same address. The environment is carried inside each
        /// request instead, by the Homologa flag that the Converte* helpers set from Ambiente.
        /// </summary>
        public void RetornaURLs(ref string producao, ref string homologacao)
        {
            producao = "http://campinagrandedosul.iss.galrino.com.br/iss-ws/nfseService";
            homologacao = "http://campinagrandedosul.iss.galrino.com.br/iss-ws/nfseService";
        }

        /// <summary>
        /// Filled by prcSetaParamIni from the municipality certificate and passed to every
        /// ProxyNfse constructor. They stay empty until a call has loaded that certificate, so the
        /// proxy route must always set them first.
        /// </summary>
        private string CN_SERVIDOR = "";
        private string CERTIFICADO_SERVIDOR = "";
        private string SERIAL_SERVIDOR = "";


        /// <summary>
        /// Per-taxpayer "usaRaizCert" setting, read again before each proxy call and passed as the
        /// first ProxyNfse argument.
        /// </summary>
        public string validaRaizCert = "";

        private string protocolo;

        /// <summary>
        /// Installed by Transmite as the process-wide ServicePointManager callback for https
        /// addresses. It accepts the server certificate only when the TLS handshake reported no
        /// policy error; a name mismatch or an untrusted chain makes it return false, which rejects
        /// the connection.
        /// </summary>
        private static bool ValidaCertificado(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            Log.WriteLine("Validando certificado: " + certificate.GetName());
            if (sslPolicyErrors != SslPolicyErrors.None)
            {
                Log.WriteLine("Certificado do servidor rejeitado: " + sslPolicyErrors);
            }
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Hides the password in logged XML by replacing the text between Senha tags, with or
        /// without a namespace prefix, by four asterisks. For example,
        /// "&lt;nfse:Senha&gt;abc&lt;/nfse:Senha&gt;" becomes
        /// "&lt;nfse:Senha&gt;****&lt;/nfse:Senha&gt;". Null or empty input is returned as it is.
        /// </summary>
        private static string MascaraSenha(string xml)
        {
            if (string.IsNullOrEmpty(xml)) return xml;
            return Regex.Replace(xml, @"(<(?:\w+:)?Senha>)[^<]*(</(?:\w+:)?Senha>)", "$1****$2");
        }

        /// <summary>
        /// Sends an RPS lot and answers with an EnviarLoteRpsResposta in the host namespace. On
        /// success it carries NumeroLote, DataRecebimento and a Protocolo that
        /// BeltaroConsultarLoteRps later accepts. On rejection it carries a message list.
        /// Validation of tpRetPisCofins runs first, and nothing is sent when it fails.
        /// </summary>
        public void BeltaroEnviarLoteRps(BeltaroEnviarLoteRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            Log.WriteLine("plugin_galrino_v203_rtc BeltaroEnviarLoteRps " + VERSAO);
            // Only the first RPS is checked, through Servico of its declaration. On failure
            // resposta already holds the XML error and the method returns without building or
            // sending anything.
            bool validaCampo = ValidaCampotpRetPisCofins(envio, ref resposta);
            if (!validaCampo)
            {
                return;
            }
            // This conversion runs before the try block further down. An InvalidOperationException
            // from ConverteTSTipoRetPISCofins (an empty or unknown tpRetPisCofins in a complement
            // for a legal-entity buyer) therefore leaves this method to its caller.
            var enviolote = ConverteEnviarLoteRpsEnvio(envio);
            // 512000 is only the initial capacity of the MemoryStream. The stream grows if the
            // serialized lot is larger, and ms.Length, not the capacity, sizes the buffer that is
            // read back.
            Stream ms = new MemoryStream(512000);
            XmlSerializer xser = new XmlSerializer(typeof(nfse_galrino.EnviarLoteRpsEnvio));
            xser.Serialize(ms, enviolote);
            ms.Seek(0, SeekOrigin.Begin);
            byte[] b = new byte[ms.Length];
            ms.Read(b, 0, (int)ms.Length);
            string xmlEnvio = Encoding.UTF8.GetString(b);
            // Drops the xsd and xsi declarations the serializer adds and keeps only the default
            // namespace. The "nao" branch below then removes exactly this start tag, so both
            // strings must stay in step with each other.
            xmlEnvio = xmlEnvio.Replace("<EnviarLoteRpsEnvio xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd\">", "<EnviarLoteRpsEnvio xmlns=\"http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd\">");

            Log.WriteLine("ENVIO convertido\r\n" + MascaraSenha(xmlEnvio));

            // With XmlResolver set to null, no external DTD or entity is fetched while parsing.
            XmlDocument documentoXml = new XmlDocument { XmlResolver = null };
            documentoXml.LoadXml(xmlEnvio);

            if (certificado != null)
            {
                Log.WriteLine("certificado versao:" + certificado.Version);
                Log.WriteLine("certificado expira:" + certificado.GetExpirationDateString());
            }
            // OuterXml reserializes the parsed document, so malformed text would already have
            // thrown at LoadXml before anything is sent. The certificate is only logged; nothing
            // is added to the XML in between.
            xmlEnvio = documentoXml.OuterXml;

            Log.WriteLine("ENVIO assinado\r\n" + MascaraSenha(xmlEnvio));

            string xmlRetorno = "";

            // A setting equal to "nao", after trimming and lower-casing, selects the raw SOAP
            // route through Transmite. Any other value, including empty, selects the municipality
            // certificate and ProxyNfse.
            if (FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "enviaCertificadoPrefeitura").Trim().ToLower().Equals("nao"))
            {
                Log.WriteLine("enviaCertificadoPrefeitura: Não");
                // The serialized root is removed, in either attribute order, because Transmite
                // wraps the body in its own nfse:<operacao> element. The XML declaration goes too,
                // since it may only appear at the start of a document.
                xmlEnvio = xmlEnvio.Replace(@"<?xml version=""1.0""?>", "").Replace(@"<EnviarLoteRpsEnvio xmlns=""http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd"">", "");
                xmlEnvio = xmlEnvio.Replace(@"<EnviarLoteRpsEnvio xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns=""http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd"">", "");
                // Every "<" becomes "<nfse:", then "<nfse:/" is turned back into "</nfse:". For
                // example, "<LoteRps>" and "</LoteRps>" become "<nfse:LoteRps>" and
                // "</nfse:LoteRps>", which places each element in the namespace that Transmite's
                // envelope binds to the nfse prefix.
                xmlEnvio = xmlEnvio.Replace("</EnviarLoteRpsEnvio>", "").Replace("<", "<nfse:").Replace("<nfse:/", "</nfse:");
                Log.WriteLine("Envio Alterado: " + MascaraSenha(xmlEnvio));
                // Transmite returns an empty string when GetResponse throws a WebException. The
                // LoadXml further down then throws on that empty text.
                xmlRetorno = Transmite(url, certificado, "EnviarLoteRpsEnvio", xmlEnvio);

                // The reply carries the payload as escaped text, so entities are unescaped to make
                // the inner XML loadable. "&amp;" becomes the letter "E", so no bare ampersand is
                // left to break LoadXml.
                xmlRetorno = xmlRetorno.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&amp;", "E");
                // Removes the inner declaration exposed by unescaping, because LoadXml rejects a
                // declaration anywhere except at the very start.
                xmlRetorno = xmlRetorno.Replace(@"<?xml version=""1.0""?>", "");
                Log.WriteLine("RESPOSTA\r\n" + xmlRetorno);

            }
            else
            {
                // The "chave" setting holds the path of the municipality certificate file. It is
                // loaded and its values are copied into the instance fields before ProxyNfse is
                // built.
                string nomeCertificado = FunGenericas.BuscaChaveConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item);
                // No separate check runs on this route, so an empty or absent path makes the
                // certificate import throw. The call is outside the try, so the exception reaches
                // the caller.
                X509Certificate2 certificadoPrefeitura = CarregaCertificadoPrefeitura(nomeCertificado);

                prcSetaParamIni(certificadoPrefeitura, nomeCertificado);

                Log.WriteLine("CN_SERVIDOR = " + CN_SERVIDOR);
                Log.WriteLine("CERTIFICADO_SERVIDOR " + CERTIFICADO_SERVIDOR);
                Log.WriteLine("SERIAL_SERVIDOR " + SERIAL_SERVIDOR);
                Log.WriteLine("Certificado da prefeitura expira em " + certificadoPrefeitura.GetExpirationDateString());

                // The root-certificate flag is looked up with the provider's CNPJ from
                // ComplementoLote, while the other settings in this method use the lot's CpfCnpj.
                validaRaizCert = FunGenericas.BuscaComplementosConfigurador(envio.ComplementoLote.DadosPrestador.IdentificacaoPrestador.CpfCnpj.Item, "usaRaizCert");

                // Any "-homologa" in the address is removed before it is given to the proxy, so
                // the proxy always uses the address without that marker.
                ProxyNfse proxy = new ProxyNfse(validaRaizCert, CN_SERVIDOR, CERTIFICADO_SERVIDOR, SERIAL_SERVIDOR, certificado, url.Replace("-homologa", ""));

                // The proxy receives the typed enviolote object. On this route the XML text
                // prepared above is used only for the log.
                var result = proxy.getServiceNfse().EnviarLoteRps(enviolote);

                ms = new MemoryStream(512000);
                xser = new XmlSerializer(typeof(nfse_galrino.EnviarLoteRpsResposta));
                xser.Serialize(ms, result);
                ms.Seek(0, SeekOrigin.Begin);
                b = new byte[ms.Length];
                ms.Read(b, 0, (int)ms.Length);
                // The typed reply is serialized back to text so that both routes continue with the
                // same string handling and parsing below.
                resposta = Encoding.UTF8.GetString(b);

                Log.WriteLine("RESPOSTA " + resposta);

                xmlRetorno = resposta;
            }



            // Removes the ns2: prefix from element names only; the xmlns:ns2 declaration stays.
            // Lookups that pass "*" match by local name anyway, but the single-argument lookup in
            // MontaCompNfse and any text passed through as it stands need the plain names.
            xmlRetorno = xmlRetorno.Replace("<ns2:", "<").Replace("</ns2:", "</");
            Log.WriteLine("RESPOSTA Convertida\r\n" + xmlRetorno);

            // This parse lies outside the try, so an empty or malformed reply throws to the caller
            // instead of producing the E error reply built in the catch.
            documentoXml.LoadXml(xmlRetorno);
            XmlNodeList numeroLote = null;
            XmlNodeList dataRecebimento = null;
            XmlNodeList listadeerros = null;
            XmlNodeList respMsg = null;
            try
            {
                XmlDocument documentoXmlResposta = new XmlDocument { XmlResolver = null };
                {
                    documentoXmlResposta.LoadXml(xmlRetorno);

                    // The "*" namespace argument matches elements by local name in any namespace,
                    // so these lookups work whatever default namespace the reply carries.
                    numeroLote = documentoXmlResposta.GetElementsByTagName("NumeroLote", "*");
                    dataRecebimento = documentoXmlResposta.GetElementsByTagName("DataRecebimento", "*");

                    listadeerros = documentoXmlResposta.GetElementsByTagName("MensagemRetorno", "*");
                    respMsg = documentoXmlResposta.GetElementsByTagName("Mensagem", "*");
                }

                // A NumeroLote element means the service accepted the lot. DataRecebimento is
                // indexed with it, so if it is missing, [0] throws and the catch builds the E
                // reply. Otherwise the date gets "T00:00:00" appended as its time.
                if (numeroLote != null && numeroLote.Count > 0)
                {
                    // With "enviaConsultaRps" = "sim", the protocol returned to the host is
                    // "Numero.Serie.Tipo" of the first RPS, for example "123.A.1".
                    // BeltaroConsultarLoteRps splits that same dot format back into an RPS query.
                    // Otherwise the batch number is reused as the protocol.
                    if (FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "enviaConsultaRps").Trim().ToLower().Equals("sim"))
                    {
                        var strProtocolo = envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero + "." +
                                           envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Serie + "." +
                                           envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Tipo;

                        // The host reply is rebuilt from scratch with only NumeroLote,
                        // DataRecebimento and Protocolo, so any other content of the service reply
                        // is dropped.
                        resposta = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><EnviarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><NumeroLote>" + numeroLote[0].InnerText + "</NumeroLote><DataRecebimento>" + dataRecebimento[0].InnerText + "T00:00:00</DataRecebimento><Protocolo>" + strProtocolo + "</Protocolo></EnviarLoteRpsResposta>";
                    }
                    else
                    {
                        // Without the setting, the lot number doubles as Protocolo.
                        // BeltaroConsultarLoteRps later sends it back as NumeroLote through
                        // ConverteConsultarLoteRpsEnvio.
                        resposta = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><EnviarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><NumeroLote>" + numeroLote[0].InnerText + "</NumeroLote><DataRecebimento>" + dataRecebimento[0].InnerText + "T00:00:00</DataRecebimento><Protocolo>" + numeroLote[0].InnerText + "</Protocolo></EnviarLoteRpsResposta>";
                    }
                }
                else
                {
                    // With no NumeroLote, MensagemRetorno elements mean rejection. If neither is
                    // present, resposta keeps its earlier value: the serialized proxy reply on the
                    // certificate route, or whatever the caller passed in on the Transmite route.
                    if (listadeerros != null && listadeerros.Count > 0)
                    {
                        // Only the first Mensagem is compared, against the exact text of the
                        // service-unavailable message. In that case the reply, with ns2 prefixes
                        // removed, is returned unchanged. If MensagemRetorno has no Mensagem,
                        // respMsg[0] throws into the catch.
                        if (respMsg[0].InnerText.Equals("Serviço indisponível no momento."))
                        {
                            resposta = xmlRetorno;
                        }
                        else
                        {
                            // Each MensagemRetorno is read by child position as Codigo, Mensagem
                            // and Correcao. Empty values get default texts, and the pieces are
                            // concatenated for the list below.
                            ConverteListaMensagemRetorno(listadeerros, out string msgRetornoTC);

                            resposta = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><EnviarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno>" + msgRetornoTC + "</ListaMensagemRetorno></EnviarLoteRpsResposta>";
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception while reading or building the reply becomes a single message with
                // code E, whose Correcao holds the exception message. The full exception,
                // including the stack trace, goes only to the log.
                Log.WriteLine("Nota com erro 2: catch: " + e.ToString());
                resposta = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><EnviarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E</Codigo><Mensagem>Verficiar Log do integrador para identificar erro</Mensagem><Correcao>" + e.Message + "</Correcao></MensagemRetorno></ListaMensagemRetorno></EnviarLoteRpsResposta>";
            }
        }

        /// <summary>
        /// This service has no synchronous send. resposta is set to the reply
        /// Rotinas.OperacaoNaoImplementada builds for the operation name, and nothing is sent;
        /// tentativas and intervalo are not read.
        /// </summary>
        public void BeltaroEnviarLoteRpsSincrono(nfsetipos.BeltaroEnviarLoteRpsEnvio envio, string url, X509Certificate2 certificado, Int32 tentativas, Int32 intervalo, ref string resposta)
        {
            Log.WriteLine("plugin_galrino_v203_rtc BeltaroEnviarLoteRpsSincrono " + VERSAO);

            resposta = Rotinas.OperacaoNaoImplementada("EnviarLoteRpsSincrono");
        }

        /// <summary>
        /// Queries a lot in one of two modes, chosen by "enviaConsultaRps". With "sim", the
        /// Numero.Serie.Tipo protocol from BeltaroEnviarLoteRps is turned into a query by RPS, and
        /// that reply is renamed into a lot reply. Otherwise the protocol is sent as the lot
        /// number, the reply is rebuilt here, and the invoice access key is saved for later
        /// cancellation.
        /// </summary>
        public void BeltaroConsultarLoteRps(BeltaroConsultarLoteRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            string xmlRetorno = "";

            if (FunGenericas.BuscaComplementosConfigurador(envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item, "enviaConsultaRps").Trim().ToLower().Equals("sim"))
            {
                BeltaroConsultarNfseRpsEnvio consultarNfseRpsEnvio = new BeltaroConsultarNfseRpsEnvio();
                consultarNfseRpsEnvio.Ambiente = envio.Ambiente;
                consultarNfseRpsEnvio.ConsultarNfseRpsEnvio = new nfsetipos.ConsultarNfseRpsEnvio();
                consultarNfseRpsEnvio.ConsultarNfseRpsEnvio.IdentificacaoRps = new nfsetipos.tcIdentificacaoRps();
                // For example, "123.A.1" gives Numero "123", Serie "A" and Tipo 1, while "123.A"
                // gets the default Tipo 1. A protocol with no dot has no vals[1], so indexing
                // throws before any request is made; this branch has no try.
                string[] vals = envio.ConsultarLoteRpsEnvio.Protocolo.Split('.');
                consultarNfseRpsEnvio.ConsultarNfseRpsEnvio.IdentificacaoRps.Numero = vals[0];
                consultarNfseRpsEnvio.ConsultarNfseRpsEnvio.IdentificacaoRps.Serie = vals[1];
                if (vals.Length > 2)
                {
                    // sbyte.Parse throws when the third part is not a whole number between -128
                    // and 127.
                    consultarNfseRpsEnvio.ConsultarNfseRpsEnvio.IdentificacaoRps.Tipo = sbyte.Parse(vals[2]);
                }
                else
                {
                    consultarNfseRpsEnvio.ConsultarNfseRpsEnvio.IdentificacaoRps.Tipo = 1;
                }
                consultarNfseRpsEnvio.ConsultarNfseRpsEnvio.Prestador = new nfsetipos.tcIdentificacaoPrestador();
                consultarNfseRpsEnvio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj = new nfsetipos.tcCpfCnpj();
                consultarNfseRpsEnvio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item = envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item;
                consultarNfseRpsEnvio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.ItemElementName = envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.ItemElementName;
                consultarNfseRpsEnvio.ConsultarNfseRpsEnvio.Prestador.InscricaoMunicipal = envio.ConsultarLoteRpsEnvio.Prestador.InscricaoMunicipal;
                // Credentials are copied because ConverteConsultarNfseRpsEnvio reads Senha from
                // the wrapper, not from the inner request.
                consultarNfseRpsEnvio.Credenciais = new nfsetipos.tcCredenciais();
                consultarNfseRpsEnvio.Credenciais.Usuario = envio.Credenciais.Usuario;
                consultarNfseRpsEnvio.Credenciais.Senha = envio.Credenciais.Senha;

                // The RPS query runs with the same url and certificate. Its reply, left in
                // resposta, is then edited as text.
                BeltaroConsultarNfseRps(consultarNfseRpsEnvio, url, certificado, ref resposta);

                Log.WriteLine("RESPOSTA retorno\r\n" + resposta);

                // Replace works on the whole text, so it renames both the start and the end tag of
                // the root.
                resposta = resposta.Replace("ConsultarNfseRpsResposta", "ConsultarLoteRpsResposta");

                // A reply containing CodigoVerificacao is treated as an issued invoice: Situacao 4
                // and a ListaNfse wrapper are inserted around CompNfse. Otherwise Situacao 3 is
                // placed before ListaMensagemRetorno. A reply with neither element passes through
                // unchanged.
                if (resposta.Contains("CodigoVerificacao"))
                {
                    resposta = resposta.Replace("<CompNfse>", "<Situacao>4</Situacao><ListaNfse><CompNfse>");
                    resposta = resposta.Replace("</CompNfse>", "</CompNfse></ListaNfse>");
                }
                else
                {
                    resposta = resposta.Replace("<ListaMensagemRetorno>", "<Situacao>3</Situacao><ListaMensagemRetorno>");
                }

                Log.WriteLine("RESPOSTA convertida\r\n" + resposta);
            }
            else
            {
                Log.WriteLine("plugin_galrino_v203_rtc BeltaroConsultarLoteRps " + VERSAO);

                string nomeCertificado = "";
                X509Certificate2 certificadoPrefeitura = null;

                // On the certificate route the path is checked first. Problems return an XML
                // error, rooted at EnviarLoteRpsResposta like the other operations, without
                // contacting the service.
                if (!FunGenericas.BuscaComplementosConfigurador(envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item, "enviaCertificadoPrefeitura").Trim().ToLower().Equals("nao"))
                {
                    nomeCertificado = FunGenericas.BuscaChaveConfigurador(envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item);

                    if (nomeCertificado.Equals(""))
                    {
                        resposta = "<EnviarLoteRpsResposta><ListaMensagemRetorno><MensagemRetorno><Codigo>E999</Codigo><Mensagem>Certificado da prefeitura não informado.</Mensagem><Correcao>Favor informe o nome do certificado fornecido pela prefeitura.</Correcao></MensagemRetorno></ListaMensagemRetorno></EnviarLoteRpsResposta>";
                        return;
                    }

                    // ValidaCertificado returns an empty string when the file exists, so any
                    // non-blank result is already the complete reply to return.
                    string mensagemRetorno = ValidaCertificado(nomeCertificado);

                    if (!mensagemRetorno.Trim().Equals(""))
                    {
                        resposta = mensagemRetorno;
                        return;
                    }

                    certificadoPrefeitura = CarregaCertificadoPrefeitura(nomeCertificado);

                    prcSetaParamIni(certificadoPrefeitura, nomeCertificado);
                }
                else
                {
                    Log.WriteLine("enviaCertificadoPrefeitura: Não");
                }

                // The host's Protocolo goes out as NumeroLote. In this mode it is the lot number
                // that BeltaroEnviarLoteRps returned as Protocolo.
                var xEnvio = ConverteConsultarLoteRpsEnvio(envio.ConsultarLoteRpsEnvio, envio, url);

                Stream ms = new MemoryStream(512000);
                XmlSerializer xser = new XmlSerializer(typeof(nfse_galrino.ConsultarLoteRpsEnvio));
                xser.Serialize(ms, xEnvio);
                ms.Seek(0, SeekOrigin.Begin);
                byte[] b = new byte[ms.Length];
                ms.Read(b, 0, (int)ms.Length);
                string xmlEnvio = Encoding.UTF8.GetString(b);
                // The declaration and the xsd/xsi declarations are stripped here already. The
                // matching Replace calls in the "nao" branch then find nothing, and only removal
                // of the plain start tag applies there.
                xmlEnvio = xmlEnvio.Replace("<?xml version=\"1.0\"?>", "");
                xmlEnvio = xmlEnvio.Replace("<ConsultarLoteRpsEnvio xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd\">", "<ConsultarLoteRpsEnvio xmlns=\"http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd\">");
                Log.WriteLine("ENVIO convertido\r\n" + MascaraSenha(xmlEnvio));

                // This parse only confirms that the serialized request is well formed; the
                // document is not used again.
                XmlDocument documentoXml = new XmlDocument();
                documentoXml.LoadXml(xmlEnvio);
                xmlRetorno = "";

                if (FunGenericas.BuscaComplementosConfigurador(envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item, "enviaCertificadoPrefeitura").Trim().ToLower().Equals("nao"))
                {
                    Log.WriteLine("enviaCertificadoPrefeitura: Não");
                    xmlEnvio = xmlEnvio.Replace(@"<?xml version=""1.0""?>", "").Replace(@"<ConsultarLoteRpsEnvio xmlns=""http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd"">", "");
                    xmlEnvio = xmlEnvio.Replace(@"<ConsultarLoteRpsEnvio xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns=""http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd"">", "");
                    // Same reshaping as for the lot send: the root is removed, then each element
                    // is renamed into the nfse: prefix that the envelope in Transmite declares.
                    xmlEnvio = xmlEnvio.Replace("</ConsultarLoteRpsEnvio>", "").Replace("<", "<nfse:").Replace("<nfse:/", "</nfse:");

                    Log.WriteLine("Envio Alterado: " + MascaraSenha(xmlEnvio));

                    xmlRetorno = Transmite(url, certificado, "ConsultarLoteRpsEnvio", xmlEnvio);

                    // Same unescaping as for the lot send reply, including its replacement of
                    // "&amp;". Here it is the declaration with UTF-8 encoding that gets removed.
                    xmlRetorno = xmlRetorno.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&amp;", "E");
                    xmlRetorno = xmlRetorno.Replace(@"<?xml version=""1.0"" encoding=""UTF-8""?>", "");

                    Log.WriteLine("RESPOSTA\r\n" + xmlRetorno);

                }
                else
                {
                    // certificadoPrefeitura is loaded at this point, because this branch is taken
                    // exactly when the earlier non-"nao" block ran and either loaded it or
                    // returned.
                    prcSetaParamIni(certificadoPrefeitura, nomeCertificado);

                    Log.WriteLine("CN_SERVIDOR = " + CN_SERVIDOR);
                    Log.WriteLine("CERTIFICADO_SERVIDOR " + CERTIFICADO_SERVIDOR);
                    Log.WriteLine("SERIAL_SERVIDOR " + SERIAL_SERVIDOR);
                    Log.WriteLine("Certificado da prefeitura expira em " + certificadoPrefeitura.GetExpirationDateString());

                    // Read with the provider's CNPJ from the request, the same key used for the
                    // other settings in this method.
                    validaRaizCert = FunGenericas.BuscaComplementosConfigurador(envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item, "usaRaizCert");

                    ProxyNfse proxy = new ProxyNfse(validaRaizCert, CN_SERVIDOR, CERTIFICADO_SERVIDOR, SERIAL_SERVIDOR, certificado, url.Replace("-homologa", ""));

                    // The proxy takes the typed xEnvio object; the prefixed text built for
                    // Transmite plays no part on this route.
                    var result = proxy.getServiceNfse().ConsultarLoteRps(xEnvio);

                    ms = new MemoryStream(512000);
                    xser = new XmlSerializer(typeof(nfse_galrino.ConsultarLoteRpsResposta));
                    xser.Serialize(ms, result);
                    ms.Seek(0, SeekOrigin.Begin);
                    b = new byte[ms.Length];
                    ms.Read(b, 0, (int)ms.Length);
                    resposta = Encoding.UTF8.GetString(b);

                    Log.WriteLine("RESPOSTA " + resposta);

                    xmlRetorno = resposta;
                }

                // The ns2: prefixes are removed so that text copied from the reply carries plain
                // element names.
                xmlRetorno = xmlRetorno.Replace("<ns2:", "<").Replace("</ns2:", "</");

                Log.WriteLine("RESPOSTA Convertida\r\n" + xmlRetorno);

                try
                {
                    XmlDocument consultaLoteResp = new XmlDocument { XmlResolver = null };
                    // This parse is inside the try, so an empty reply from Transmite ends in the
                    // Situacao 1 error reply below.
                    consultaLoteResp.LoadXml(xmlRetorno);

                    XmlNodeList compNfse = consultaLoteResp.GetElementsByTagName("CompNfse", "*");
                    XmlNodeList identificacaoRps = consultaLoteResp.GetElementsByTagName("IdentificacaoRps", "*");
                    // Each lookup matches any element with that local name. The first one in
                    // document order is taken as the invoice number, verification code, emission
                    // date and access key respectively.
                    XmlNodeList numeroNfse = consultaLoteResp.GetElementsByTagName("Numero", "*");
                    XmlNodeList codigoVerificacao = consultaLoteResp.GetElementsByTagName("CodigoVerificacao", "*");
                    XmlNodeList dataEmissao = consultaLoteResp.GetElementsByTagName("DataEmissao", "*");
                    XmlNodeList chaveAcesso = consultaLoteResp.GetElementsByTagName("ChaveAcesso", "*");

                    // A CompNfse means the lot produced an invoice, and only the first one is
                    // used. Any of the indexed lists being empty makes [0] throw into the outer
                    // catch.
                    if (compNfse != null && compNfse.Count > 0)
                    {
                        // IdentificacaoRps children are taken by position as Numero, Serie and
                        // Tipo. LoadXml drops insignificant whitespace by default, so no text
                        // nodes shift these positions.
                        string numeroRps = identificacaoRps[0].ChildNodes[0].InnerText;
                        string serieRps = identificacaoRps[0].ChildNodes[1].InnerText;
                        string tipoRps = identificacaoRps[0].ChildNodes[2].InnerText;

                        resposta = "<ConsultarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Situacao>4</Situacao><ListaNfse><CompNfse><Nfse><InfNfse>";
                        // For Ambiente "p" the number passes unchanged. For any other value its
                        // first character is dropped, so "9123" becomes "123", and an empty number
                        // makes Substring throw.
                        if (envio.Ambiente == "p")
                        {
                            resposta += "<Numero>" + numeroNfse[0].InnerText + "</Numero>";
                        }
                        else
                        {
                            resposta += "<Numero>" + numeroNfse[0].InnerText.Substring(1, numeroNfse[0].InnerText.Length - 1) + "</Numero>";
                        }
                        // DataEmissao from the reply fills both emission dates and Competencia,
                        // each with "T00:00:00" appended. The RPS Status is fixed at 1.
                        resposta += "<CodigoVerificacao>" + codigoVerificacao[0].InnerText + "</CodigoVerificacao><DataEmissao>" + dataEmissao[0].InnerText + "T00:00:00</DataEmissao><DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico><Rps><IdentificacaoRps><Numero>" +
                                   numeroRps + "</Numero><Serie>" + serieRps + "</Serie><Tipo>" + tipoRps + "</Tipo></IdentificacaoRps><DataEmissao>" + dataEmissao[0].InnerText +
                                   "T00:00:00</DataEmissao><Status>1</Status></Rps><Competencia>" + dataEmissao[0].InnerText + "T00:00:00</Competencia></InfDeclaracaoPrestacaoServico></DeclaracaoPrestacaoServico></InfNfse></Nfse></CompNfse></ListaNfse></ConsultarLoteRpsResposta>";

                        // The access key is saved to "controle\<cnpj>.<invoice number>" relative
                        // to the working directory, with the number as given to the host above and
                        // trimmed as cancellation trims it. Cancellation later reads it from that
                        // file. A failure here is only logged.
                        try
                        {
                            var chaveNFSE = chaveAcesso[0].InnerText;
                            var numeroArquivo = envio.Ambiente == "p" ? numeroNfse[0].InnerText : numeroNfse[0].InnerText.Substring(1);
                            // For example, "123400000567" (12 characters) loses its first 4
                            // characters, giving "00000567", which parses to 567. The file name is
                            // then "<cnpj>.567". A non-numeric remainder makes long.Parse throw,
                            // which the surrounding catch only logs.
                            if (numeroArquivo.Trim().Length > 11) numeroArquivo = long.Parse(numeroArquivo.Substring(4)).ToString();
                            var nomeArquivo = envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item + "." + numeroArquivo;
                            Log.WriteLine("Chave Arq: " + nomeArquivo);

                            if (!System.IO.Directory.Exists(@"controle"))
                                System.IO.Directory.CreateDirectory(@"controle");

                            // StreamWriter replaces any existing file of the same name, so
                            // querying the same invoice again keeps only the latest access key.
                            System.IO.StreamWriter sw = new System.IO.StreamWriter(@"controle\" + nomeArquivo);
                            sw.WriteLine(chaveNFSE);
                            sw.Close();
                            Log.WriteLine(@"Arquivo gravado no diretorio: controle\" + nomeArquivo);
                        }
                        catch (Exception ex)
                        {
                            Log.WriteLine("Erro ao gravar chave de acesso ao Arquivo!\r\n" + ex.Message);
                        }
                    }
                    else
                    {
                        //Verifica se teve mensagem de erro da prefeitura
                        XmlNodeList mensagemRetornos = consultaLoteResp.GetElementsByTagName("MensagemRetorno", "*");

                        xmlRetorno = "";
                        // Each message is read by child position with fallback texts, so a
                        // MensagemRetorno with fewer than three children still yields Codigo,
                        // Mensagem and Correcao.
                        foreach (XmlNode mensagemRetorno in mensagemRetornos)
                        {
                            string strCodigo = mensagemRetorno.ChildNodes.Item(0) != null ? mensagemRetorno.ChildNodes.Item(0).InnerText : "E99";
                            string strMessage = mensagemRetorno.ChildNodes.Item(1) != null ? mensagemRetorno.ChildNodes.Item(1).InnerText : "Erro retornado pela Prefeitura de Ribeirão das Neves";
                            string strCorrecao = mensagemRetorno.ChildNodes.Item(2) != null ? mensagemRetorno.ChildNodes.Item(2).InnerText : "Verificar erro retornado da Prefeitura";
                            xmlRetorno += "<MensagemRetorno><Codigo>" + strCodigo + "</Codigo><Mensagem>" + strMessage + "</Mensagem><Correcao>" + strCorrecao + "</Correcao></MensagemRetorno>";
                        }

                        // With no invoice the lot is reported as Situacao 3. If there are no
                        // MensagemRetorno elements either, ListaMensagemRetorno is left empty.
                        resposta = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><ConsultarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Situacao>3</Situacao><ListaMensagemRetorno>" + xmlRetorno + "</ListaMensagemRetorno></ConsultarLoteRpsResposta>";
                    }


                }
                catch (Exception e)
                {
                    // Any failure in this block, including an empty or malformed reply, is
                    // reported as Situacao 1 with code E99 and the exception message in Correcao.
                    Log.WriteLine("Nota com erro 2: catch: " + e.Message);
                    resposta = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><ConsultarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Situacao>1</Situacao><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo><Mensagem>Erro de exceção no plugin_galrino_v203_rtc</Mensagem><Correcao>" + e.Message + "</Correcao></MensagemRetorno></ListaMensagemRetorno></ConsultarLoteRpsResposta>";
                }
            }
        }

        /// <summary>
        /// Queries an invoice by RPS identification, without checking the certificate path first.
        /// On success MontaCompNfse builds the CompNfse and also saves the access key file. Errors
        /// report only the first Codigo, Mensagem and Correcao found in the reply.
        /// </summary>
        public void BeltaroConsultarNfseRps(BeltaroConsultarNfseRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            Log.WriteLine("plugin_galrino_v203_rtc BeltaroConsultarNfseRps " + VERSAO);

            // This method is also called by BeltaroConsultarLoteRps, which rewrites the reply it
            // leaves in resposta.
            var xEnvio = ConverteConsultarNfseRpsEnvio(envio.ConsultarNfseRpsEnvio, envio, url);

            Stream ms = new MemoryStream(512000);
            XmlSerializer xser = new XmlSerializer(typeof(nfse_galrino.ConsultarNfseRpsEnvio));
            xser.Serialize(ms, xEnvio);
            ms.Seek(0, SeekOrigin.Begin);
            byte[] b = new byte[ms.Length];
            ms.Read(b, 0, (int)ms.Length);
            // The declaration is not stripped before parsing here; the "nao" branch removes it
            // together with the root start tag.
            string xmlEnvio = Encoding.UTF8.GetString(b);

            Log.WriteLine("ENVIO convertido\r\n" + MascaraSenha(xmlEnvio));

            XmlDocument documentoXml = new XmlDocument();
            documentoXml.LoadXml(xmlEnvio);
            string xmlRetorno = "";

            if (FunGenericas.BuscaComplementosConfigurador(envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item, "enviaCertificadoPrefeitura").Trim().ToLower().Equals("nao"))
            {
                Log.WriteLine("enviaCertificadoPrefeitura: Não");
                // The serialized root still carries the xsd and xsi declarations on this route, so
                // both attribute orders are matched.
                xmlEnvio = xmlEnvio.Replace(@"<?xml version=""1.0""?>", "").Replace(@"<ConsultarNfseRpsEnvio xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns=""http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd"">", "");
                xmlEnvio = xmlEnvio.Replace(@"<ConsultarNfseRpsEnvio xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns=""http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd"">", "");
                xmlEnvio = xmlEnvio.Replace("</ConsultarNfseRpsEnvio>", "").Replace("<", "<nfse:").Replace("<nfse:/", "</nfse:");
                Log.WriteLine("Envio Alterado: " + MascaraSenha(xmlEnvio));

                xmlRetorno = Transmite(url, certificado, "ConsultarNfseRpsEnvio", xmlEnvio);
                // Same unescaping as for the lot send reply, then the UTF-8 declaration is
                // removed.
                xmlRetorno = xmlRetorno.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&amp;", "E");
                xmlRetorno = xmlRetorno.Replace(@"<?xml version=""1.0"" encoding=""UTF-8""?>", "");
                Log.WriteLine("RESPOSTA\r\n" + xmlRetorno);

            }
            else
            {
                string nomeCertificado = FunGenericas.BuscaChaveConfigurador(envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item);
                // An empty or absent certificate path throws from the import, outside any try. The
                // exception reaches the caller, which can be BeltaroConsultarLoteRps in its "sim"
                // mode.
                X509Certificate2 certificadoPrefeitura = CarregaCertificadoPrefeitura(nomeCertificado);

                prcSetaParamIni(certificadoPrefeitura, nomeCertificado);

                Log.WriteLine("CN_SERVIDOR = " + CN_SERVIDOR);
                Log.WriteLine("CERTIFICADO_SERVIDOR " + CERTIFICADO_SERVIDOR);
                Log.WriteLine("SERIAL_SERVIDOR " + SERIAL_SERVIDOR);
                Log.WriteLine("Certificado da prefeitura expira em " + certificadoPrefeitura.GetExpirationDateString());

                validaRaizCert = FunGenericas.BuscaComplementosConfigurador(envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item, "usaRaizCert");

                ProxyNfse proxy = new ProxyNfse(validaRaizCert, CN_SERVIDOR, CERTIFICADO_SERVIDOR, SERIAL_SERVIDOR, certificado, url.Replace("-homologa", ""));

                var result = proxy.getServiceNfse().ConsultarNfseRps(xEnvio);

                ms = new MemoryStream(512000);
                xser = new XmlSerializer(typeof(nfse_galrino.ConsultarNfseRpsResposta));
                xser.Serialize(ms, result);
                ms.Seek(0, SeekOrigin.Begin);
                b = new byte[ms.Length];
                ms.Read(b, 0, (int)ms.Length);
                resposta = Encoding.UTF8.GetString(b);

                Log.WriteLine("RESPOSTA " + resposta);

                xmlRetorno = resposta;
            }

            // Plain names are needed because MontaCompNfse looks up IdentificacaoRps by qualified
            // name.
            xmlRetorno = xmlRetorno.Replace("<ns2:", "<").Replace("</ns2:", "</");

            Log.WriteLine("RESPOSTA Convertida\r\n" + xmlRetorno);

            XmlDocument xmlDocumentRetorno = new XmlDocument { XmlResolver = null };
            // This first parse lies before the try, so an empty reply throws to the caller. The
            // parse inside the try repeats it on the same text.
            xmlDocumentRetorno.LoadXml(xmlRetorno);
            XmlNodeList compNfse = null;
            XmlNodeList listadeerros = null;
            XmlNodeList codigo = null;
            XmlNodeList mensagem = null;
            XmlNodeList correcao = null;
            try
            {
                xmlDocumentRetorno.LoadXml(xmlRetorno);
                compNfse = xmlDocumentRetorno.GetElementsByTagName("CompNfse", "*");
                listadeerros = xmlDocumentRetorno.GetElementsByTagName("MensagemRetorno", "*");


                if (compNfse != null && compNfse.Count > 0)
                {
                    string respNotas = MontaCompNfse(xmlRetorno, envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item);

                    // When MontaCompNfse fails, respNotas is a ListaMensagemRetorno fragment, and
                    // it is embedded in the same root.
                    resposta = "<ConsultarNfseRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\">" + respNotas + "</ConsultarNfseRpsResposta>";
                }
                else if (listadeerros != null && listadeerros.Count > 0)
                {
                    xmlDocumentRetorno.LoadXml(xmlRetorno);
                    xmlRetorno = "";
                    string strErro = "", strMsgErro = "", strMsgSolucao = "";
                    codigo = xmlDocumentRetorno.GetElementsByTagName("Codigo", "*");
                    // Codigo, Mensagem and Correcao are searched across the whole document, so
                    // only the first of each is reported even when several messages exist. A
                    // missing element makes its [0] throw into the catch.
                    strErro = codigo[0].InnerText;

                    mensagem = xmlDocumentRetorno.GetElementsByTagName("Mensagem", "*");
                    strMsgErro = mensagem[0].InnerText;

                    correcao = xmlDocumentRetorno.GetElementsByTagName("Correcao", "*");
                    strMsgSolucao = correcao[0].InnerText;


                    // Empty values get defaults, and an empty Correcao falls back to the message.
                    // For example, Mensagem "X" with empty Correcao gives Correcao "X".
                    if (string.IsNullOrEmpty(strErro)) strErro = "E99";
                    if (string.IsNullOrEmpty(strMsgErro)) strMsgErro = "Mensagem de erro não informada pela prefeitura!";
                    if (string.IsNullOrEmpty(strMsgSolucao)) strMsgSolucao = strMsgErro;

                    xmlRetorno += "<MensagemRetorno><Codigo>" + strErro + "</Codigo><Mensagem>" + strMsgErro + "</Mensagem><Correcao>" + strMsgSolucao + "</Correcao></MensagemRetorno>";

                    Log.WriteLine("Resp:\r\n" + xmlRetorno);

                    resposta = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><ConsultarNfseRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno>" + xmlRetorno + "</ListaMensagemRetorno></ConsultarNfseRpsResposta>";
                }
                else
                {
                    // With neither CompNfse nor MensagemRetorno, the whole reply text is placed
                    // inside ListaMensagemRetorno as it stands.
                    resposta = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><ConsultarNfseRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno>" + xmlRetorno + "</ListaMensagemRetorno></ConsultarNfseRpsResposta>";
                }
            }
            catch (Exception e)
            {

                Log.WriteLine("Nota com erro 2: catch: " + e.ToString());
                // The full exception is logged. The reply carries code E and the exception message
                // as Correcao.
                resposta = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><ConsultarNfseRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E</Codigo><Mensagem>Verficiar Log do integrador para identificar erro</Mensagem><Correcao>" + e.Message + "</Correcao></MensagemRetorno></ListaMensagemRetorno></ConsultarNfseRpsResposta>";
            }

        }

        /// <summary>
        /// Queries one invoice number through the range operation; ConverteConsultarNfseEnvio sets
        /// both ends of the range to the host's initial number. Errors arrive either as Erro
        /// elements (ErroID, ErroMensagem, ErroSolucao) or as MensagemRetorno, and both are mapped
        /// to MensagemRetorno.
        /// </summary>
        public void BeltaroConsultarNfse(BeltaroConsultarNfseEnvio envio, string url, X509Certificate2 certificado,
            ref string resposta)
        {
            Log.WriteLine("plugin_galrino_v203_rtc BeltaroConsultarNfse " + VERSAO);
            X509Certificate2 certificadoPrefeitura = null;

            string nomeCertificado = "";

            if (!FunGenericas.BuscaComplementosConfigurador(envio.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.Item, "enviaCertificadoPrefeitura").Trim().ToLower().Equals("nao"))
            {

                nomeCertificado = FunGenericas.BuscaChaveConfigurador(envio.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.Item);

                // An empty path returns the error at once. A non-empty path is then checked by
                // ValidaCertificado for an existing file.
                if (nomeCertificado.Equals(""))
                {
                    resposta =
                        "<EnviarLoteRpsResposta><ListaMensagemRetorno><MensagemRetorno><Codigo>E999</Codigo><Mensagem>Certificado da prefeitura não informado.</Mensagem><Correcao>Favor informe o nome do certificado fornecido pela prefeitura.</Correcao></MensagemRetorno></ListaMensagemRetorno></EnviarLoteRpsResposta>";
                    return;
                }

                string mensagemRetorno = ValidaCertificado(nomeCertificado);

                if (!mensagemRetorno.Trim().Equals(""))
                {
                    resposta = mensagemRetorno;
                    return;
                }

                certificadoPrefeitura = CarregaCertificadoPrefeitura(nomeCertificado);

                prcSetaParamIni(certificadoPrefeitura, nomeCertificado);
            }
            else
            {
                Log.WriteLine("enviaCertificadoPrefeitura: Não");
            }

            // The conversion trims numbers longer than 11 characters in the same way as the key
            // file name.
            var xEnvio = ConverteConsultarNfseEnvio(envio.ConsultarNfseFaixaEnvio, envio, url);


            Stream ms = new MemoryStream(512000);
            XmlSerializer xser = new XmlSerializer(typeof(nfse_galrino.ConsultarNfseFaixaEnvio));
            xser.Serialize(ms, xEnvio);
            ms.Seek(0, SeekOrigin.Begin);
            byte[] b = new byte[ms.Length];
            ms.Read(b, 0, (int)ms.Length);
            string xmlEnvio = Encoding.UTF8.GetString(b);

            Log.WriteLine("ENVIO convertido\r\n" + MascaraSenha(xmlEnvio));

            XmlDocument documentoXml = new XmlDocument();
            documentoXml.LoadXml(xmlEnvio);
            string xmlRetorno = "";


            if (FunGenericas.BuscaComplementosConfigurador(envio.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.Item, "enviaCertificadoPrefeitura").Trim().ToLower().Equals("nao"))
            {
                Log.WriteLine("enviaCertificadoPrefeitura: Não");
                // The root start tag is removed in its plain form and in its xsd-first form before
                // the nfse: prefixing.
                xmlEnvio = xmlEnvio.Replace(@"<?xml version=""1.0""?>", "").Replace(@"<ConsultarNfseFaixaEnvio xmlns=""http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd"">", "");
                xmlEnvio = xmlEnvio.Replace(@"<ConsultarNfseFaixaEnvio xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns=""http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd"">", "");
                xmlEnvio = xmlEnvio.Replace("</ConsultarNfseFaixaEnvio>", "").Replace("<", "<nfse:").Replace("<nfse:/", "</nfse:");
                Log.WriteLine("Envio Alterado: " + MascaraSenha(xmlEnvio));

                xmlRetorno = Transmite(url, certificado, "ConsultarNfseFaixaEnvio", xmlEnvio);
                xmlRetorno = xmlRetorno.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&amp;", "E");
                xmlRetorno = xmlRetorno.Replace(@"<?xml version=""1.0"" encoding=""UTF-8""?>", "");
                Log.WriteLine("RESPOSTA\r\n" + xmlRetorno);

            }
            else
            {
                // certificadoPrefeitura is loaded here, because this branch runs exactly when the
                // earlier non-"nao" block loaded it or returned.
                prcSetaParamIni(certificadoPrefeitura, nomeCertificado);

                Log.WriteLine("CN_SERVIDOR = " + CN_SERVIDOR);
                Log.WriteLine("CERTIFICADO_SERVIDOR " + CERTIFICADO_SERVIDOR);
                Log.WriteLine("SERIAL_SERVIDOR " + SERIAL_SERVIDOR);
                Log.WriteLine("Certificado da prefeitura expira em " + certificadoPrefeitura.GetExpirationDateString());

                validaRaizCert = FunGenericas.BuscaComplementosConfigurador(envio.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.Item, "usaRaizCert");

                ProxyNfse proxy = new ProxyNfse(validaRaizCert, CN_SERVIDOR, CERTIFICADO_SERVIDOR, SERIAL_SERVIDOR, certificado, url.Replace("-homologa", ""));

                var result = proxy.getServiceNfse().ConsultarNfseFaixa(xEnvio);

                ms = new MemoryStream(512000);
                xser = new XmlSerializer(typeof(nfse_galrino.ConsultarNfseFaixaResposta));
                xser.Serialize(ms, result);
                ms.Seek(0, SeekOrigin.Begin);
                b = new byte[ms.Length];
                ms.Read(b, 0, (int)ms.Length);
                resposta = Encoding.UTF8.GetString(b);

                Log.WriteLine("RESPOSTA " + resposta);

                xmlRetorno = resposta;

            }
            
            xmlRetorno = xmlRetorno.Replace("<ns2:", "<").Replace("</ns2:", "</");

            Log.WriteLine("RESPOSTA Convertida\r\n" + xmlRetorno);

            XmlDocument xmlDocumentRetorno = new XmlDocument { XmlResolver = null };
            // This parse has no try around it, so an empty or malformed reply throws to the
            // caller.
            xmlDocumentRetorno.LoadXml(xmlRetorno);
            XmlNodeList compNfse = xmlDocumentRetorno.GetElementsByTagName("CompNfse", "*");
            // MontaCompNfse uses the first element of each kind, so only one invoice reaches
            // ListaNfse even when the reply lists several.
            if (compNfse != null && compNfse.Count > 0)
            {
                string respNotas = MontaCompNfse(xmlRetorno, envio.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.Item);
              
                resposta = "<ConsultarNfseFaixaResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaNfse>" + respNotas + "</ListaNfse></ConsultarNfseFaixaResposta>";
            }
            else
            {
                var listaMsg = "";
                
                var mensagemRetornos = xmlDocumentRetorno.GetElementsByTagName("MensagemRetorno", "*");
                var erros = xmlDocumentRetorno.GetElementsByTagName("Erro", "*");
                // Erro elements take priority over MensagemRetorno when both appear. Children are
                // matched by local name, so their order does not matter, and absent ones stay
                // empty.
                if (erros != null && erros.Count > 0)
                {
                    Log.WriteLine("Erro:" + erros.Count + "|" + erros[0].InnerText);

                    if (erros != null && erros.Count >0)
                    {
                        for (int i = 0; i < erros.Count; i++)
                        {
                            var erro = erros[i];
                            Log.WriteLine("Erro:" + erro.InnerText);
                            string erroId = "";
                            string erroMsg = "";
                            string erroSolucao = "";
                            foreach (XmlNode e in erro.ChildNodes)
                            {
                                if (e.LocalName.Equals("ErroID")) erroId = e.InnerText;
                                else if (e.LocalName.Equals("ErroMensagem")) erroMsg = e.InnerText;
                                else if (e.LocalName.Equals("ErroSolucao")) erroSolucao = e.InnerText;
                            }

                            // Only ErroID is trimmed; message and solution texts are inserted as
                            // read.
                            listaMsg += "<MensagemRetorno><Codigo>" + erroId.Trim() + "</Codigo><Mensagem>" + erroMsg + "</Mensagem><Correcao>" + erroSolucao + "</Correcao></MensagemRetorno>";
                        }
                    }

                    resposta = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><ConsultarNfseFaixaResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno>" + listaMsg + "</ListaMensagemRetorno></ConsultarNfseFaixaResposta>";
                }
                else
                {
                    // If neither kind of error is present, resposta keeps the serialized proxy
                    // reply on the certificate route, or the caller's value on the Transmite
                    // route.
                    if (mensagemRetornos != null && mensagemRetornos.Count >0)
                    {
                        Log.WriteLine("MensagemRetorno:" + mensagemRetornos.Count + "|" + mensagemRetornos[0].InnerText);
                        if (mensagemRetornos != null && mensagemRetornos.Count > 0)
                        {
                            for (int i = 0; i < mensagemRetornos.Count; i++)
                            {
                                var mensRetorno = mensagemRetornos[i];
                                Log.WriteLine("erro:" + mensRetorno.InnerText);
                                string Codigo = "";
                                string Mensagem = "";
                                foreach (XmlNode e in mensRetorno.ChildNodes)
                                {
                                    if (e.LocalName.Equals("Codigo")) Codigo = e.InnerText;
                                    else if (e.LocalName.Equals("Mensagem")) Mensagem = e.InnerText;
                                }

                                // Correcao is a fixed text, because only the Codigo and Mensagem
                                // children of these messages are read.
                                listaMsg += "<MensagemRetorno><Codigo>" + Codigo.Trim() + "</Codigo><Mensagem>" + Mensagem + "</Mensagem><Correcao>Verficiar Log do integrador para identificar erro.</Correcao></MensagemRetorno>";
                            }
                        }

                        resposta = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><ConsultarNfseFaixaResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno>" + listaMsg + "</ListaMensagemRetorno></ConsultarNfseFaixaResposta>";
                    }
                }
            }
        }


        /// <summary>
        /// Cancels an invoice using the access key saved by an earlier query.
        /// ConverteCancelarNfseEnvio reads the key from the control file named after the CNPJ and
        /// number, so a query must have run for that invoice before. The reply from either route is
        /// reduced by ConverteCancelarNfseRespostaOrig.
        /// </summary>
        public void BeltaroCancelarNfse(BeltaroCancelarNfseEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            Log.WriteLine("plugin_galrino_v203_rtc BeltaroCancelarNfse " + VERSAO);
            X509Certificate2 certificadoPrefeitura = null;

            string nomeCertificado = "";

            if (!FunGenericas.BuscaComplementosConfigurador(envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item, "enviaCertificadoPrefeitura").Trim().ToLower().Equals("nao"))
            {
                nomeCertificado = FunGenericas.BuscaChaveConfigurador(envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item);

                if (nomeCertificado.Equals(""))
                {
                    resposta =
                        "<EnviarLoteRpsResposta><ListaMensagemRetorno><MensagemRetorno><Codigo>E999</Codigo><Mensagem>Certificado da prefeitura não informado.</Mensagem><Correcao>Favor informe o nome do certificado fornecido pela prefeitura.</Correcao></MensagemRetorno></ListaMensagemRetorno></EnviarLoteRpsResposta>";
                    return;
                }

                string mensagemRetorno = ValidaCertificado(nomeCertificado);

                if (!mensagemRetorno.Trim().Equals(""))
                {
                    resposta = mensagemRetorno;
                    return;
                }

                certificadoPrefeitura = CarregaCertificadoPrefeitura(nomeCertificado);

                prcSetaParamIni(certificadoPrefeitura, nomeCertificado);
            }
            else
            {
                Log.WriteLine("enviaCertificadoPrefeitura: Não");
            }

            // If the control folder or file is missing, opening it throws before any request is
            // sent, and no try surrounds this call.
            var xEnvio = ConverteCancelarNfseEnvio(envio.CancelarNfseEnvio, envio, url);


            Stream ms = new MemoryStream(512000);
            XmlSerializer xser = new XmlSerializer(typeof(nfse_galrino.CancelarNfseEnvio));
            xser.Serialize(ms, xEnvio);
            ms.Seek(0, SeekOrigin.Begin);
            byte[] b = new byte[ms.Length];
            ms.Read(b, 0, (int)ms.Length);
            string xmlEnvio = Encoding.UTF8.GetString(b);

            Log.WriteLine("ENVIO convertido\r\n" + MascaraSenha(xmlEnvio));

            XmlDocument documentoXml = new XmlDocument();
            documentoXml.LoadXml(xmlEnvio);

            string xmlRetorno = "";


            if (FunGenericas.BuscaComplementosConfigurador(envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item, "enviaCertificadoPrefeitura").Trim().ToLower().Equals("nao"))
            {
                Log.WriteLine("enviaCertificadoPrefeitura: Não");
                // Four start-tag forms are removed, one of them already prefixed with nfse:, so
                // that whichever form the serializer wrote is gone before the prefixing.
                xmlEnvio = xmlEnvio.Replace(@"<?xml version=""1.0""?>", "").Replace(@"<CancelarNfseEnvio xmlns=""http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd"">", "");
                xmlEnvio = xmlEnvio.Replace(@"<nfse:CancelarNfseEnvio xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns=""http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd"">", "");
                xmlEnvio = xmlEnvio.Replace(@"<CancelarNfseEnvio xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns=""http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd"">", "");
                xmlEnvio = xmlEnvio.Replace(@"<CancelarNfseEnvio xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns=""http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd"">", "");
                xmlEnvio = xmlEnvio.Replace("</CancelarNfseEnvio>", "").Replace("<", "<nfse:").Replace("<nfse:/", "</nfse:");
                Log.WriteLine("Envio Alterado: " + MascaraSenha(xmlEnvio));

                xmlRetorno = Transmite(url, certificado, "CancelarNfseEnvio", xmlEnvio);
                xmlRetorno = xmlRetorno.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&amp;", "E");
                xmlRetorno = xmlRetorno.Replace(@"<?xml version=""1.0"" encoding=""UTF-8""?>", "");
                Log.WriteLine("RESPOSTA\r\n" + xmlRetorno);

            }
            else
            {               
                validaRaizCert = FunGenericas.BuscaComplementosConfigurador(envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item, "usaRaizCert");

                // The server fields used here were filled by prcSetaParamIni at the start of this
                // method; this branch runs only when that block ran.
                ProxyNfse proxy = new ProxyNfse(validaRaizCert, CN_SERVIDOR, CERTIFICADO_SERVIDOR, SERIAL_SERVIDOR, certificado, url.Replace("-homologa", ""));


                var result = proxy.getServiceNfse().CancelarNfse(xEnvio);

                ms = new MemoryStream(512000);
                xser = new XmlSerializer(typeof(nfse_galrino.CancelarNfseResposta));
                xser.Serialize(ms, result);
                ms.Seek(0, SeekOrigin.Begin);
                b = new byte[ms.Length];
                ms.Read(b, 0, (int)ms.Length);
                resposta = Encoding.UTF8.GetString(b);

                Log.WriteLine("RESPOSTA " + resposta);

                xmlRetorno = resposta;
                
            }

           
            xmlRetorno = xmlRetorno.Replace("<ns2:", "<").Replace("</ns2:", "</");

            Log.WriteLine("RESPOSTA Convertida\r\n" + xmlRetorno);


            // The conversion works on the text with ns2 prefixes removed, and its result replaces
            // whatever resposta held.
            resposta = ConverteCancelarNfseRespostaOrig(xmlRetorno, envio);
            Log.WriteLine("RESPOSTA Convertida\r\n" + resposta);

        }

        /// <summary>
        /// Turns the cancellation reply text into the host's CancelarNfseResposta. The exact
        /// service-unavailable text becomes code E97. A reply with any Codigo element is an error
        /// and reports the first Codigo, Mensagem and Correcao. Anything else goes to
        /// TrataRespostaCancelarNfse as a confirmation.
        /// </summary>
        public string ConverteCancelarNfseRespostaOrig(string respPref, BeltaroCancelarNfseEnvio envio)
        {
            string resp = "";

            try
            {
                // The whole reply is compared, so the text must match exactly with nothing around
                // it.
                if (respPref.Equals("Serviço indisponível no momento."))
                {
                    resp = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><CancelarNfseResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E97</Codigo><Mensagem>" + respPref + "</Mensagem><Correcao> Tente novamente mais tarde!</Correcao></MensagemRetorno></ListaMensagemRetorno></CancelarNfseResposta>";
                    return resp;
                }

                XmlDocument documentoXmlResposta = new XmlDocument { XmlResolver = null };
                XmlNodeList codigo = null;
                XmlNodeList mensagem = null;
                XmlNodeList correcao = null;

                // An empty reply from Transmite throws here and ends in the E reply from the
                // catch.
                documentoXmlResposta.LoadXml(respPref);

                codigo = documentoXmlResposta.GetElementsByTagName("Codigo", "*");
                mensagem = documentoXmlResposta.GetElementsByTagName("Mensagem", "*");
                correcao = documentoXmlResposta.GetElementsByTagName("Correcao", "*");

                // A Codigo without a Mensagem or Correcao makes the indexing throw, which the
                // catch below also handles.
                if (codigo != null && codigo.Count > 0)
                {
                    resp = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><CancelarNfseResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>" + codigo[0].InnerText + "</Codigo><Mensagem>" + mensagem[0].InnerText + "</Mensagem><Correcao>" + correcao[0].InnerText + "</Correcao></MensagemRetorno></ListaMensagemRetorno></CancelarNfseResposta>";
                }
                else
                {
                    resp = TrataRespostaCancelarNfse(respPref, envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item);
                }
            }
            catch (Exception e)
            {
                Log.WriteLine("Nota com erro 2: catch: " + e.Message);
                resp = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><CancelarNfseResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E</Codigo><Mensagem>Verficiar Log do integrador para identificar erro</Mensagem><Correcao>" + e.Message + "</Correcao></MensagemRetorno></ListaMensagemRetorno></CancelarNfseResposta>";
            }

            return resp;

        }
        /// <summary>
        /// Builds a cancellation confirmation from the first Numero, CodigoMunicipio,
        /// CodigoCancelamento and DataHora in the reply, with the CNPJ taken from the request. When
        /// the result comes as text inside CancelarNfseResult, that text is parsed as a new
        /// document first.
        /// </summary>
        private string TrataRespostaCancelarNfse(string resp, string cnpj)
        {

            try
            {
                XmlDocument xmlDocumentRetorno = new XmlDocument { XmlResolver = null };
                xmlDocumentRetorno.LoadXml(resp);
                XmlNodeList cancelamentoResult = xmlDocumentRetorno.GetElementsByTagName("CancelarNfseResult", "*");

                if (cancelamentoResult != null && cancelamentoResult.Count > 0)
                {
                    // InnerText returns the unescaped text, so a result sent as escaped XML
                    // becomes parseable here. LoadXml replaces the whole document, so the later
                    // lookups see only this inner result.
                    xmlDocumentRetorno.LoadXml(cancelamentoResult[0].InnerText);
                }


                XmlNodeList dataHora = xmlDocumentRetorno.GetElementsByTagName("DataHora", "*");
                XmlNodeList numero = xmlDocumentRetorno.GetElementsByTagName("Numero", "*");
                XmlNodeList codigoCancelamento = xmlDocumentRetorno.GetElementsByTagName("CodigoCancelamento", "*");
                XmlNodeList codigoMunicipio = xmlDocumentRetorno.GetElementsByTagName("CodigoMunicipio", "*");
                XmlNodeList erroMensagem = xmlDocumentRetorno.GetElementsByTagName("ListaMensagemRetorno", "*");

                // A ListaMensagemRetorno in the reply takes precedence over the confirmation, and
                // its inner XML is copied as it stands.
                if (erroMensagem != null && erroMensagem.Count > 0)
                {
                    return "<CancelarNfseResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno>" + erroMensagem[0].InnerXml + "</ListaMensagemRetorno></CancelarNfseResposta>";
                }

                // If any of the four elements is missing, its [0] throws, giving the E99 reply in
                // the catch with the exception message as Mensagem.
                return "<?xml version=\"1.0\" ?><CancelarNfseResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><RetCancelamento><NfseCancelamento versao=\"2.03\"><Confirmacao><Pedido><InfPedidoCancelamento><IdentificacaoNfse><Numero>"
                    + numero[0].InnerText + "</Numero><CpfCnpj><Cnpj>" + cnpj + "</Cnpj></CpfCnpj><CodigoMunicipio>" + codigoMunicipio[0].InnerText
                    + "</CodigoMunicipio></IdentificacaoNfse><CodigoCancelamento>"
                    + codigoCancelamento[0].InnerText + "</CodigoCancelamento></InfPedidoCancelamento></Pedido><DataHora>" + dataHora[0].InnerText
                    + "</DataHora></Confirmacao></NfseCancelamento></RetCancelamento></CancelarNfseResposta>";

            }
            catch (Exception ex)
            {
                Log.WriteLine("ERRO TrataRespostaCancelarNfse(): " + ex.Message);
                return "<CancelarNfseResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo><Mensagem>" + ex.Message + "</Mensagem><Correcao>Verficiar Log do integrador para identificar erro.</Correcao></MensagemRetorno></ListaMensagemRetorno></CancelarNfseResposta>";
            }

        }


       
        /// <summary>
        /// Builds one host CompNfse fragment from the first invoice in the reply text, and saves
        /// its access key to the control file that cancellation reads. A failure writing the key
        /// file is only logged. Any other failure returns a ListaMensagemRetorno fragment in place
        /// of CompNfse.
        /// </summary>
        private string MontaCompNfse(string respPrefeitura, string cnpj)
        {
            try
            {
                var documentoRetorno = new XmlDocument { XmlResolver = null };
                documentoRetorno.LoadXml(respPrefeitura);
                string numeroNfse = "";
                // With no Numero element, numeroNfse stays empty, and both the returned Numero and
                // the key file name use that empty text.
                var numero = documentoRetorno.GetElementsByTagName("Numero", "*");

                if (numero != null && numero.Count > 0)
                {
                    // When CarregaParamNumeroNotaPrefeitura is false, the number passes through
                    // retornaNumeroNfse; when it is true, it is kept as returned. The resulting
                    // form, trimmed as cancellation trims it, also names the control file.
                    if (!FunGenericas.CarregaParamNumeroNotaPrefeitura(cnpj))
                    {
                        numeroNfse = FunGenericas.retornaNumeroNfse(numero[0].InnerText);
                    }
                    else numeroNfse = numero[0].InnerText;

                }
               

                // This lookup has no namespace argument, so it matches the qualified name; that is
                // why callers remove ns2: prefixes first. Children are read by position as Numero,
                // Serie and Tipo.
                var identRps = documentoRetorno.GetElementsByTagName("IdentificacaoRps");
                var numeroRps = identRps[0].ChildNodes[0].InnerText;
                var serieRps = identRps[0].ChildNodes[1].InnerText;
                var tipoRps = identRps[0].ChildNodes[2].InnerText;

                #region cria arquivo
                // INICIO CRIA ARQUIVO POR CAUSA DA CONSULTA LOTE
                try
                {
                    var chaveAcc = documentoRetorno.GetElementsByTagName("ChaveAcesso", "*");
                    var chaveNFSE = chaveAcc[0].InnerText;
                    // The file name "<cnpj>.<invoice number>" must match the name
                    // ConverteCancelarNfseEnvio builds, or cancellation cannot find the key, so
                    // the number gets the same 11-character trimming.
                    var numeroArquivo = numeroNfse;
                    if (numeroArquivo.Trim().Length > 11) numeroArquivo = long.Parse(numeroArquivo.Substring(4)).ToString();
                    var nomeArquivo = cnpj + "." + numeroArquivo;
                    Log.WriteLine("Chave Arq: " + nomeArquivo);

                    if (!System.IO.Directory.Exists(@"controle"))
                        System.IO.Directory.CreateDirectory(@"controle");

                    System.IO.StreamWriter sw = new System.IO.StreamWriter(@"controle\" + nomeArquivo);
                    sw.WriteLine(chaveNFSE);
                    sw.Close();
                    Log.WriteLine(@"Arquivo gravado no diretorio: controle\" + nomeArquivo);
                }
                catch (Exception)
                {
                    Log.WriteLine(@"Erro ao gravar chave de acesso ao Arquivo!");
                }
                // FIM DA CRIACAO DO ARQUIVO
                #endregion

                var dataEmissao = documentoRetorno.GetElementsByTagName("DataEmissao", "*");
                var codigoVerificacao = documentoRetorno.GetElementsByTagName("CodigoVerificacao", "*");
                // The fragment fixes OptanteSimplesNacional and IncentivoFiscal at 2 and Status at
                // 1. It uses DataEmissao for both dates and for Competencia, each with "T00:00:00"
                // appended.
                var resposta = "<CompNfse><Nfse><InfNfse><Numero>" + numeroNfse + "</Numero><CodigoVerificacao>" + codigoVerificacao[0].InnerText + "</CodigoVerificacao><DataEmissao>"
                               + dataEmissao[0].InnerText + "T00:00:00</DataEmissao><DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico><Rps><IdentificacaoRps><Numero>"
                               + numeroRps + "</Numero><Serie>" + serieRps + "</Serie><Tipo>" + tipoRps + "</Tipo></IdentificacaoRps><DataEmissao>"
                               + dataEmissao[0].InnerText + "T00:00:00</DataEmissao> <Status>1</Status></Rps>"
                               + "<Competencia>" + dataEmissao[0].InnerText + "T00:00:00</Competencia><OptanteSimplesNacional>2</OptanteSimplesNacional><IncentivoFiscal>2</IncentivoFiscal></InfDeclaracaoPrestacaoServico></DeclaracaoPrestacaoServico></InfNfse></Nfse></CompNfse>";

                return resposta;
                
            }
            catch (Exception)
            {
                Log.WriteLine("Erro ao converter resposta da prefeitura!");
                return "<ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo><Mensagem>Erro ao converter resposta da prefeitura!</Mensagem><Correcao>Verifique o Log para identificar o erro!</Correcao></MensagemRetorno></ListaMensagemRetorno>";
            }
        }

        /// <summary>
        /// Posts one SOAP 1.1 envelope and returns the response body as text. The XML passed in
        /// must already use the nfse: prefix, because the envelope binds nfse to the service
        /// namespace and wraps the body in nfse:&lt;operacao&gt;. A WebException from GetResponse,
        /// which HTTP error statuses also raise, is logged and gives an empty string.
        /// </summary>
        private string Transmite(string url, X509Certificate2 certificado, string operacao, string xml)
        {
            // Montando o soap de envio
            var soap = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:nfse=\"http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd\"><soapenv:Header/><soapenv:Body><nfse:" + operacao + ">" + xml + "</nfse:" + operacao + "></soapenv:Body></soapenv:Envelope>";

            Log.WriteLine("URL DO SOAP: " + url);
            // Log
            Log.WriteLine("SOAP Enviado\r\n" + MascaraSenha(soap));

            // Criando o request para o envio
            var request = (HttpWebRequest)WebRequest.Create(url);

            // Criando a validação do certificado
            if (url.StartsWith("https"))
            {
                // ServerCertificateValidationCallback is a static setting. From this call on it
                // applies to every HTTPS request the process makes through ServicePointManager,
                // not only this one. The taxpayer's certificate is attached only for https
                // addresses; over http no client certificate is sent.
                ServicePointManager.ServerCertificateValidationCallback = ValidaCertificado;
                // Adicionando o campo do certificado no envio
                request.ClientCertificates.Add(certificado);
            }

            // Atribuindo o metodo de envio como POST
            request.Method = "POST";

            // Declarando o contenttype do envio como xml
            request.ContentType = "text/xml; charset=utf-8";

            // Convertendo em bytes o soap
            var encoding = new UTF8Encoding();
            // ContentLength counts UTF-8 bytes, so it stays correct for accented text: "ç" is one
            // character but two bytes.
            var bytesSoap = encoding.GetBytes(soap);

            // Completando a pelo tamanho do soap
            request.ContentLength = bytesSoap.Length;

            // Criando o envio em stream
            Stream requestStream = request.GetRequestStream();
            requestStream.Write(bytesSoap, 0, bytesSoap.Length);
            requestStream.Close();

            // Pegando a resposta do webservice
            var xmlRetorno = "";

            // Only receiving the response is inside the try. Opening and writing the request
            // stream happen before it, so failures there throw to the caller instead of returning
            // an empty string.
            try
            {
                var response = request.GetResponse();
                // StreamReader decodes the body as UTF-8 unless a byte order mark says otherwise;
                // the response's charset header is not consulted.
                StreamReader stmr = new StreamReader(response.GetResponseStream());
                xmlRetorno = stmr.ReadToEnd();
                stmr.Close();
            }
            catch (WebException exSoap)
            {
                Log.WriteLine("WebException: " + exSoap.Message);
            }
            return xmlRetorno;
        }

        #region Funcoes auxiliares

        /// <summary>
        /// Maps the host lot to the service's EnviarLoteRpsEnvio. It walks the RPS list by index i
        /// and reads orig.ComplementoServicos[i] for the PIS/COFINS rates and tpRetPisCofins. Each
        /// RPS collects its items from every ComplementoServicos entry whose RPS number equals that
        /// of ComplementoRps[i]. The ISS value is never sent, PIS/COFINS/CSLL values are zeroed
        /// unless retained, and the IBS/CBS block comes from per-CNPJ settings.
        /// </summary>
        public nfse_galrino.EnviarLoteRpsEnvio ConverteEnviarLoteRpsEnvio(BeltaroEnviarLoteRpsEnvio orig)
        {
            nfse_galrino.EnviarLoteRpsEnvio dest = new nfse_galrino.EnviarLoteRpsEnvio();

            dest.IdentificacaoRequerente = new nfse_galrino.tcIdentificacaoRequerente();

            dest.IdentificacaoRequerente.CpfCnpj = new nfse_galrino.tcCpfCnpj();
            // The requester is the lot's taxpayer, and any document type other than Cnpj maps to
            // Cpf.
            dest.IdentificacaoRequerente.CpfCnpj.ItemElementName = (orig.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj) ? nfse_galrino.ItemChoiceType.Cnpj : nfse_galrino.ItemChoiceType.Cpf;
            dest.IdentificacaoRequerente.CpfCnpj.Item = orig.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item;
            dest.IdentificacaoRequerente.InscricaoMunicipal = orig.EnviarLoteRpsEnvio.LoteRps.InscricaoMunicipal;
            // Homologa is true only when Ambiente is exactly "h", because Equals is
            // case-sensitive; any other value, including "H", means production.
            dest.IdentificacaoRequerente.Senha = orig.Credenciais.Senha;
            //Ambiente para validação do xml na prefeitura:        
            dest.IdentificacaoRequerente.Homologa = (orig.Ambiente.Equals("h"));

            // This setting is lower-cased but not trimmed, so the later comparison with "sim"
            // fails if it has surrounding spaces.
            string ValidaQuantidadeValorUnitario = FunGenericas.BuscaComplementosConfigurador(orig.ComplementoLote.DadosPrestador.IdentificacaoPrestador.CpfCnpj.Item, "ValidaQuantidadeValorUnitario").ToLower();
            //descontaValorServico 
            string descontaValorServico = FunGenericas.BuscaComplementosConfigurador(orig.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "descNoValorServico").ToLower();


            dest.LoteRps = new nfse_galrino.tcLoteRps();

            dest.LoteRps.versao = "2.03";
            dest.LoteRps.NumeroLote = orig.EnviarLoteRpsEnvio.LoteRps.NumeroLote;

            dest.LoteRps.CpfCnpj = new nfse_galrino.tcCpfCnpj();
            dest.LoteRps.CpfCnpj.ItemElementName = (orig.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj) ? nfse_galrino.ItemChoiceType.Cnpj : nfse_galrino.ItemChoiceType.Cpf;
            dest.LoteRps.CpfCnpj.Item = orig.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item;
            dest.LoteRps.InscricaoMunicipal = orig.EnviarLoteRpsEnvio.LoteRps.InscricaoMunicipal;
            dest.LoteRps.QuantidadeRps = orig.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps;
            // ListaRps is sized by QuantidadeRps, and the loop indexes the host's RPS list and
            // complements with the same count. The declared quantity must therefore not exceed
            // what those arrays hold.
            dest.LoteRps.ListaRps = new nfse_galrino.tcDeclaracaoPrestacaoServico[dest.LoteRps.QuantidadeRps];
            string retiraPontoInss = FunGenericas.BuscaComplementosConfigurador(orig.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "RetiraPonto").Trim().ToLower();
            string strCnpj = orig.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item;


            for (int i = 0; i < dest.LoteRps.QuantidadeRps; i++)
            {
                dest.LoteRps.ListaRps[i] = new nfse_galrino.tcDeclaracaoPrestacaoServico();

                dest.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico = new nfse_galrino.tcInfDeclaracaoPrestacaoServico();

                nfse_galrino.tcInfDeclaracaoPrestacaoServico infDest = dest.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico;
                nfsetipos.tcInfDeclaracaoPrestacaoServico infOrig = orig.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico;

                infDest.Rps = new nfse_galrino.tcInfRps();
                nfse_galrino.tcInfRps rpsDest = infDest.Rps;
                nfsetipos.tcInfRps rpsOrig = infOrig.Rps;

                infDest.Competencia = infOrig.Competencia;

                infDest.Servico = new nfse_galrino.tcDadosServico();
                nfse_galrino.tcDadosServico servicoDest = infDest.Servico;
                nfsetipos.tcDadosServico servicoOrig = infOrig.Servico;

                rpsDest.IdentificacaoRps = new nfse_galrino.tcIdentificacaoRps();
                rpsDest.IdentificacaoRps.Numero = rpsOrig.IdentificacaoRps.Numero;
                rpsDest.IdentificacaoRps.Serie = rpsOrig.IdentificacaoRps.Serie;
                rpsDest.IdentificacaoRps.Tipo = rpsOrig.IdentificacaoRps.Tipo;

                rpsDest.DataEmissao = rpsOrig.DataEmissao;
                rpsDest.Status = rpsOrig.Status;
                rpsDest.RpsSubstituido = null;

                // Optante pelo Simples Nacional envia o regime especial 7
                if (infOrig.OptanteSimplesNacional == 1)
                {
                    infDest.RegimeEspecialTributacaoSpecified = true;
                    infDest.RegimeEspecialTributacao = 7;
                }
                else if (infOrig.RegimeEspecialTributacaoSpecified)
                {
                    // Otherwise the host's own regime is passed on, and only when it was
                    // specified.
                    infDest.RegimeEspecialTributacaoSpecified = true;
                    infDest.RegimeEspecialTributacao = infOrig.RegimeEspecialTributacao;
                }

                infDest.IncentivoFiscal = infOrig.IncentivoFiscal;

                nfse_galrino.tcValoresDeclaracaoServico valoresDest = servicoDest.Valores = new nfse_galrino.tcValoresDeclaracaoServico();
                nfsetipos.tcValoresDeclaracaoServico valoresOrig = servicoOrig.Valores;

                valoresDest.ValorDeducoes = valoresOrig.ValorDeducoes;
                valoresDest.ValorDeducoesSpecified = valoresOrig.ValorDeducoesSpecified;
                valoresDest.ValorInss = valoresOrig.ValorInss;
                valoresDest.ValorInssSpecified = valoresOrig.ValorInssSpecified;
                valoresDest.ValorIr = valoresOrig.ValorIr;
                valoresDest.ValorIrSpecified = valoresOrig.ValorIrSpecified;
                valoresDest.OutrasRetencoes = valoresOrig.OutrasRetencoes;
                valoresDest.OutrasRetencoesSpecified = valoresOrig.OutrasRetencoesSpecified;

                //solicitação da GALRINO para que o ISS nunca seja enviado
                valoresDest.ValorIssSpecified = false;


                //logica para definir o tipo de retenção de PIS, COFINS E CSLL
                var ValorPisOrig = valoresOrig.ValorPis;
                var ValorCofinsOrig = valoresOrig.ValorCofins;
                var ValorCsllOrig = valoresOrig.ValorCsll;
                // Rates come from the complement at index i, the same index as the RPS, not from
                // an item matched by RPS number.
                var AliquotaPisOrig = orig.ComplementoServicos[i].Servico.Valores.AliquotaPis;
                var AliquotaCofinsOrig = orig.ComplementoServicos[i].Servico.Valores.AliquotaCofins;
                // The CSLL rate is the CSLL value as a percentage of the service value, rounded to
                // 2 places. For example, 10.00 on 1000.00 gives 1.00. A zero service value gives 0
                // instead of dividing.
                var AliquotaCsllOrig = valoresOrig.ValorServicos > 0 ? Math.Round((valoresOrig.ValorCsll * 100) / valoresOrig.ValorServicos, 2) : 0;

                bool isRetidoPis = false;
                bool isRetidoCofins = false;
                bool isRetidoCsll = false;
                // A buyer document longer than 11 characters counts as a legal entity: a 14-digit
                // CNPJ against an 11-digit CPF. A missing buyer or document counts as a natural
                // person, and all three taxes are then zeroed.
                if (infOrig.Tomador != null &&
                    infOrig.Tomador.IdentificacaoTomador != null &&
                    infOrig.Tomador.IdentificacaoTomador.CpfCnpj != null &&
                    infOrig.Tomador.IdentificacaoTomador.CpfCnpj.Item != null &&
                    infOrig.Tomador.IdentificacaoTomador.CpfCnpj.Item.Length > 11)
                {
                    nfsecomum.Log.WriteLine("Tomador é Pessoa Jurídica!!!");
                    // ConverteTSTipoRetPISCofins throws for an empty or unknown code, and nothing
                    // in this method catches it.
                    string tpRetencaoPisCofins = orig.ComplementoServicos[i].Servico.tpRetPisCofins;
                    //converte o tpRetPisCofins de string pra tipo enum antes de entrar no switch
                    switch (ConverteTSTipoRetPISCofins(tpRetencaoPisCofins))
                    {
                        case ParamsRTC.TSTipoRetPISCofins.NaoRetidos:
                        case ParamsRTC.TSTipoRetPISCofins.PisCofinsNaoRetido:
                            //Nao Retidos
                            //PisCofinsNaoRetido
                            break;
                        case ParamsRTC.TSTipoRetPISCofins.PisCofinsRetido:
                        case ParamsRTC.TSTipoRetPISCofins.PisCofinsCsllRetidos:
                            //PIS, COFINS E CSLL-Retido
                            //PisCofinsRetido
                            isRetidoPis = true;
                            isRetidoCofins = true;
                            isRetidoCsll = true;
                            break;
                        case ParamsRTC.TSTipoRetPISCofins.PisCofinsRetidosCsllNaoRetido:
                            //--PSI E COFINS Retidos;
                            isRetidoPis = true;
                            isRetidoCofins = true;
                            break;
                        case ParamsRTC.TSTipoRetPISCofins.PisRetidoCofinsCsllNaoRetido:
                            isRetidoPis = true;
                            break;
                        case ParamsRTC.TSTipoRetPISCofins.CofinsRetidoPisCsllNaoRetido:
                            isRetidoCofins = true;
                            break;
                        case ParamsRTC.TSTipoRetPISCofins.PisNaoRetidoCofinsCsllRetidos:
                            isRetidoCofins = true;
                            isRetidoCsll = true;
                            break;
                        case ParamsRTC.TSTipoRetPISCofins.PisCofinsNaoRetidosCsllRetido:
                            //    PIS e COFINS não-retidos;
                            isRetidoCsll = true;
                            break;
                        case ParamsRTC.TSTipoRetPISCofins.CofinsNaoRetidoPisCsllRetidos:
                            isRetidoPis = true;
                            isRetidoCsll = true;
                            break;
                        default:
                            break;
                    }

                    // Each tax not marked as retained has both its value and its rate zeroed. For
                    // example, PisRetidoCofinsCsllNaoRetido keeps PIS and zeroes COFINS and CSLL.
                    if (!isRetidoPis)
                    {
                        ValorPisOrig = 0.00M;
                        AliquotaPisOrig = 0.00M;
                    }

                    if (!isRetidoCofins)
                    {
                        ValorCofinsOrig = 0.00M;
                        AliquotaCofinsOrig = 0.00M;
                    }

                    if (!isRetidoCsll)
                    {
                        ValorCsllOrig = 0.00M;
                        AliquotaCsllOrig = 0.00M;
                    }


                }
                else //Se for pessoa física ENVIA TODOS OS CAMPOS ZERADOS
                {
                    //SE O TOMADOR FOR PESSOA FISICA, RETORNA OS VALORES ZERADOS
                    nfsecomum.Log.WriteLine("Tomador é Pessoa Física!!!");
                    ValorPisOrig = 0.00M;
                    AliquotaPisOrig = 0.00M;

                    ValorCofinsOrig = 0.00M;
                    AliquotaCofinsOrig = 0.00M;

                    ValorCsllOrig = 0.00M;
                    AliquotaCsllOrig = 0.00M;
                }

                valoresDest.ValorPis = ValorPisOrig;
                //ValorPisSpecified sempre vai true pq pis, conf e csll, sempre vem 0,00 se nao houver retenções
                valoresDest.ValorPisSpecified = true;
                valoresDest.AliquotaPis = AliquotaPisOrig;
                valoresDest.AliquotaPisSpecified = true;
                // The retained flags use 1 for yes and 2 for no. Values, rates and flags are
                // always sent with their Specified flags set, even when they are zero.
                valoresDest.RetidoPis = isRetidoPis ? (sbyte)1 : (sbyte)2;
                valoresDest.RetidoPisSpecified = true;
                valoresDest.ValorCofins = ValorCofinsOrig;
                valoresDest.ValorCofinsSpecified = true;
                valoresDest.AliquotaCofins = AliquotaCofinsOrig;
                valoresDest.AliquotaCofinsSpecified = true;
                valoresDest.RetidoCofins = isRetidoCofins ? (sbyte)1 : (sbyte)2;
                valoresDest.RetidoCofinsSpecified = true;
                valoresDest.ValorCsll = ValorCsllOrig;
                valoresDest.ValorCsllSpecified = true;
                valoresDest.AliquotaCsll = AliquotaCsllOrig;
                valoresDest.AliquotaCsllSpecified = true;
                valoresDest.RetidoCsll = isRetidoCsll ? (sbyte)1 : (sbyte)2;
                valoresDest.RetidoCsllSpecified = true;



                // ALIQUOTA
                if (valoresOrig != null && valoresOrig.Aliquota > 0)
                {
                    // A rate of zero or less leaves Aliquota out of the XML.
                    valoresDest.AliquotaSpecified = true;
                    valoresDest.Aliquota = valoresOrig.Aliquota;
                }
                else
                {
                    valoresDest.AliquotaSpecified = false;
                }



                servicoDest.IssRetido = servicoOrig.IssRetido;
                servicoDest.ResponsavelRetencao = servicoOrig.ResponsavelRetencao;

                servicoDest.CodigoTributacaoMunicipio = servicoOrig.CodigoTributacaoMunicipio;

                servicoDest.Discriminacao = servicoOrig.Discriminacao;

                servicoDest.CodigoMunicipio = servicoOrig.CodigoMunicipio;

                

                if (orig.ComplementoServicos != null)
                {
                    int qtde = 0;

                    for (int j = 0; j < orig.ComplementoServicos.Length; j++)
                    {
                        // Items are built only when complements exist. A first pass counts the
                        // items whose RPS number matches ComplementoRps[i]; a second pass fills an
                        // array of exactly that size, in the same order.
                        if (orig.ComplementoServicos[j].IdentificacaoRps.Numero == orig.ComplementoRps[i].IdentificacaoRps.Numero)
                            qtde++;
                    }


                    if (qtde > 0)
                    {


                        servicoDest.ListaItensServico = new nfse_galrino.tcItemServico[qtde];

                        qtde = 0;
                        for (int j = 0; j < orig.ComplementoServicos.Length; j++)
                        {
                            if (orig.ComplementoServicos[j].IdentificacaoRps.Numero != orig.ComplementoRps[i].IdentificacaoRps.Numero)
                            {
                                
                                continue;
                            }
                            servicoDest.ListaItensServico[qtde] = new nfse_galrino.tcItemServico();

                            servicoDest.ListaItensServico[qtde].ItemListaServico = orig.ComplementoServicos[j].Servico.ItemListaServico;

                            servicoDest.ListaItensServico[qtde].CodigoCnae = orig.ComplementoServicos[j].Servico.CodigoCnae;


                            // Descricao keeps at most the first 20 characters of the item text, so
                            // a 35-character text is cut to 20.
                            if (orig.ComplementoServicos[j].Servico.Discriminacao != null && orig.ComplementoServicos[j].Servico.Discriminacao.Length > 20)
                                servicoDest.ListaItensServico[qtde].Descricao = orig.ComplementoServicos[j].Servico.Discriminacao.Substring(0, 20);
                            else
                                servicoDest.ListaItensServico[qtde].Descricao = orig.ComplementoServicos[j].Servico.Discriminacao;

                            // Tributavel is 1 only when the item's ExigibilidadeISS is 1, and 2
                            // otherwise.
                            servicoDest.ListaItensServico[qtde].Tributavel = (orig.ComplementoServicos[j].Servico.ExigibilidadeISS == 1) ? (sbyte)1 : (sbyte)2;

                            decimal quantidade = orig.ComplementoServicos[j].Quantidade;
                            decimal valorUnitario = orig.ComplementoServicos[j].ValorUnitario;
                            // The unconditional and conditional discounts of the item are summed
                            // into a single item discount.
                            decimal descontoItem = orig.ComplementoServicos[j].Servico.Valores.DescontoIncondicionado + orig.ComplementoServicos[j].Servico.Valores.DescontoCondicionado;

                            // With the setting "sim", an item whose rounded quantity × unit price
                            // differs from its service value is sent as one unit priced at that
                            // service value, with no discount. For example, 3 × 3.33 = 9.99
                            // against 10.00 goes out as 1 × 10.00. When they agree, or the setting
                            // is off, the else branch keeps the quantity and price.
                            if (ValidaQuantidadeValorUnitario == "sim" && Math.Round(quantidade * valorUnitario, 2) != orig.ComplementoServicos[j].Servico.Valores.ValorServicos)
                            {
                                valoresDest.ValorServicos = valoresDest.ValorServicos + orig.ComplementoServicos[j].Servico.Valores.ValorServicos;
                                // The lot-level discounts are zeroed here. A later item taking the
                                // else branch sets them back from the host values, so the order of
                                // items decides the result.
                                valoresDest.DescontoIncondicionado = 0;
                                valoresDest.DescontoCondicionado = 0;

                                servicoDest.ListaItensServico[qtde].ValorLiquido = orig.ComplementoServicos[j].Servico.Valores.ValorServicos;
                                servicoDest.ListaItensServico[qtde].ValorUnitario = orig.ComplementoServicos[j].Servico.Valores.ValorServicos;
                                servicoDest.ListaItensServico[qtde].Quantidade = 1;
                                servicoDest.ListaItensServico[qtde].ValorDesconto = 0;
                            }
                            else
                            {
                                // ValorLiquido is quantity × unit price minus the item discount,
                                // rounded through N2 formatting: 3 × 10.333 − 0 = 30.999 becomes
                                // 31.00. Formatting and Convert.ToDecimal both use the current
                                // culture, so the group separator N2 adds parses back.
                                servicoDest.ListaItensServico[qtde].ValorLiquido = Convert.ToDecimal((orig.ComplementoServicos[j].Quantidade * orig.ComplementoServicos[j].ValorUnitario - descontoItem).ToString("N2"));
                                servicoDest.ListaItensServico[qtde].Quantidade = orig.ComplementoServicos[j].Quantidade;
                                servicoDest.ListaItensServico[qtde].ValorUnitario = orig.ComplementoServicos[j].ValorUnitario;
                                servicoDest.ListaItensServico[qtde].ValorDesconto = descontoItem;
                                servicoDest.ListaItensServico[qtde].ValorDescontoSpecified = servicoDest.ListaItensServico[qtde].ValorDesconto > 0;

                                // The lot total sums item net values as computed here, before the
                                // descNoValorServico adjustment below, which changes only the item
                                // and the unconditional discount.
                                valoresDest.ValorServicos = valoresDest.ValorServicos + servicoDest.ListaItensServico[qtde].ValorLiquido;
                                valoresDest.DescontoIncondicionado = valoresOrig.DescontoIncondicionado;
                                valoresDest.DescontoIncondicionadoSpecified = valoresOrig.DescontoIncondicionadoSpecified;
                                valoresDest.DescontoCondicionado = valoresOrig.DescontoCondicionado;
                                valoresDest.DescontoCondicionadoSpecified = valoresOrig.DescontoCondicionadoSpecified;

                                // CSTPisCofins is a lot-level field, and each item in this branch
                                // overwrites it, so the last such item's value is the one sent.
                                valoresDest.CSTPisCofins = orig.ComplementoServicos[j].Servico.Valores.CSTPisCofins;
                                valoresDest.CSTPisCofinsSpecified = true;
                            }

                            // When an item's net value differs from its service value and
                            // "descNoValorServico" is "sim", the net is reset to the service
                            // value. The absolute difference becomes the item discount and is
                            // added to the unconditional discount. For example, net 9.50 against
                            // 10.00 gives net 10.00 and a discount of 0.50.
                            if (servicoDest.ListaItensServico[qtde].ValorLiquido != orig.ComplementoServicos[j].Servico.Valores.ValorServicos)
                            {
                                if (descontaValorServico.Equals("sim"))
                                {
                                    nfsecomum.Log.WriteLine("VALOR LIQUIDO DIFERENTE DO VALOR SERVIÇO!");
                                    nfsecomum.Log.WriteLine("VALOR LIQUIDO CALCULADO PELA PREFEITURA: " + servicoDest.ListaItensServico[qtde].ValorLiquido.ToString("N2"));
                                    decimal diferenca = decimal.Parse(servicoDest.ListaItensServico[qtde].ValorLiquido.ToString("N2")) - orig.ComplementoServicos[j].Servico.Valores.ValorServicos;

                                    if (diferenca < 0)
                                        diferenca *= -1;

                                    nfsecomum.Log.WriteLine("DIFERENÇA ENCONTRADA: " + diferenca);

                                    servicoDest.ListaItensServico[qtde].ValorLiquido = decimal.Parse(orig.ComplementoServicos[j].Servico.Valores.ValorServicos.ToString("N2"));

                                    nfsecomum.Log.WriteLine("VALOR LIQUIDO FORMATADO: " + servicoDest.ListaItensServico[qtde].ValorLiquido);

                                    servicoDest.ListaItensServico[qtde].ValorDescontoSpecified = true;
                                    servicoDest.ListaItensServico[qtde].ValorDesconto = diferenca;
                                    valoresDest.DescontoIncondicionadoSpecified = true;
                                    valoresDest.DescontoIncondicionado += diferenca;
                                }

                            }

                            // The value is formatted with the culture's decimal mark, "." becomes
                            // ",", and the result is parsed. In a culture with a comma decimal
                            // this gives back the same value. In a culture where the comma is a
                            // group separator, "12.50" becomes "12,50" and parses as 1250.
                            decimal calcValLiquido = decimal.Parse(servicoDest.ListaItensServico[qtde].ValorLiquido.ToString("############0.00").Replace(".", ","));

                            // A result more than 0.10 above the original shows the comma was read
                            // as a group separator. The value is then reparsed with "." restored,
                            // so 1250 goes back to 12.50.
                            if (calcValLiquido > (servicoDest.ListaItensServico[qtde].ValorLiquido + 0.1M))
                            {
                                calcValLiquido = decimal.Parse(servicoDest.ListaItensServico[qtde].ValorLiquido.ToString("############0.00").Replace(",", "."));
                            }

                            servicoDest.ListaItensServico[qtde].ValorLiquido = calcValLiquido;

                            qtde++;
                        }
                    }
                }

                servicoDest.ExigibilidadeISS = servicoOrig.ExigibilidadeISS;

                // MunicipioIncidencia is sent only for ExigibilidadeISS 1, 6 or 7, and takes the
                // service's municipality code.
                if (servicoOrig.ExigibilidadeISS == 1 || servicoOrig.ExigibilidadeISS == 6 ||
                    servicoOrig.ExigibilidadeISS == 7)
                {
                    servicoDest.MunicipioIncidencia = servicoOrig.CodigoMunicipio;
                }
                servicoDest.NumeroProcesso = servicoOrig.NumeroProcesso;

                infDest.Prestador = new nfse_galrino.tcIdentificacaoPrestador();
                infDest.Prestador.CpfCnpj = new nfse_galrino.tcCpfCnpj();
                infDest.Prestador.CpfCnpj.ItemElementName = (infOrig.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj) ? nfse_galrino.ItemChoiceType.Cnpj : nfse_galrino.ItemChoiceType.Cpf;
                infDest.Prestador.CpfCnpj.Item = infOrig.Prestador.CpfCnpj.Item;
                infDest.Prestador.InscricaoMunicipal = infOrig.Prestador.InscricaoMunicipal;

                if (infOrig.Tomador != null)
                {
                    infDest.Tomador = new nfse_galrino.tcDadosTomador();
                    nfse_galrino.tcDadosTomador tomDest = infDest.Tomador;
                    nfsetipos.tcDadosTomador tomOrig = infOrig.Tomador;

                    if (tomOrig.IdentificacaoTomador != null)
                    {
                        tomDest.IdentificacaoTomador = new nfse_galrino.tcIdentificacaoTomador();

                        //identificação 
                        if (tomOrig.IdentificacaoTomador.CpfCnpj != null)
                        {
                            tomDest.IdentificacaoTomador.CpfCnpj = new nfse_galrino.tcCpfCnpj();
                            tomDest.IdentificacaoTomador.CpfCnpj.ItemElementName = (tomOrig.IdentificacaoTomador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj) ? nfse_galrino.ItemChoiceType.Cnpj : nfse_galrino.ItemChoiceType.Cpf;
                            tomDest.IdentificacaoTomador.CpfCnpj.Item = tomOrig.IdentificacaoTomador.CpfCnpj.Item;
                        }

                        tomDest.IdentificacaoTomador.InscricaoMunicipal = tomOrig.IdentificacaoTomador.InscricaoMunicipal;
                    }

                    tomDest.RazaoSocial = tomOrig.RazaoSocial;

                    // For ExigibilidadeISS 4, the country code comes from the complement at index
                    // i and is set only when present. This check runs only when there is a buyer.
                    if (servicoOrig.ExigibilidadeISS == 4)
                    {
                        if (orig.ComplementoServicos[i].Servico.CodigoPais != null)
                            servicoDest.CodigoPais = orig.ComplementoServicos[i].Servico.CodigoPais;
                    }

                    //COMPLEMENTO DE ENDEREÇO
                    if (tomOrig.Endereco != null)
                    {
                        tomDest.Endereco = new nfse_galrino.tcEndereco();
                        tomDest.Endereco.Endereco = tomOrig.Endereco.Endereco;
                        tomDest.Endereco.Numero = tomOrig.Endereco.Numero;
                        tomDest.Endereco.Complemento = tomOrig.Endereco.Complemento;
                        tomDest.Endereco.Bairro = tomOrig.Endereco.Bairro;
                        tomDest.Endereco.CodigoMunicipioSpecified = tomOrig.Endereco.CodigoMunicipioSpecified;
                        tomDest.Endereco.CodigoMunicipio = tomOrig.Endereco.CodigoMunicipio;
                        tomDest.Endereco.Uf = tomOrig.Endereco.Uf;
                        tomDest.Endereco.Cep = tomOrig.Endereco.Cep;

                    }

                    //CONTATO
                    if (tomOrig.Contato != null)
                    {
                        tomDest.Contato = new nfse_galrino.tcContato();
                        tomDest.Contato.Telefone = tomOrig.Contato.Telefone;
                        tomDest.Contato.Email = tomOrig.Contato.Email;
                    }

                }

                // ALTERAÇÕES IBS/CBS
                string finNFSe = FunGenericas.BuscaComplementosConfigurador(strCnpj, "finNFSe");
                // These settings are read per RPS but keyed by the lot's CNPJ, so every RPS in a
                // lot gets the same values.
                string indFinal = FunGenericas.BuscaComplementosConfigurador(strCnpj, "indFinal");
                string cIndOp = FunGenericas.BuscaComplementosConfigurador(strCnpj, "cIndOp");
                string tpOper = FunGenericas.BuscaComplementosConfigurador(strCnpj, "tpOper");
                string tpEnteGov = FunGenericas.BuscaComplementosConfigurador(strCnpj, "tpEnteGov");
                string cPaisDest = FunGenericas.BuscaComplementosConfigurador(strCnpj, "cPaisDest");
                string cEndPostDest = FunGenericas.BuscaComplementosConfigurador(strCnpj, "cEndPostDest");
                string xCidadeDest = FunGenericas.BuscaComplementosConfigurador(strCnpj, "xCidadeDest");
                string xEstProvRegDest = FunGenericas.BuscaComplementosConfigurador(strCnpj, "xEstProvRegDest");
                string IBSCBS_CST = FunGenericas.BuscaComplementosConfigurador(strCnpj, "IBSCBS_CST");
                string IBSCBS_cClassTrib = FunGenericas.BuscaComplementosConfigurador(strCnpj, "IBSCBS_cClassTrib");
                string IBSCBS_cCredPres = FunGenericas.BuscaComplementosConfigurador(strCnpj, "IBSCBS_cCredPres");
                string IBSCBS_CSTReg = FunGenericas.BuscaComplementosConfigurador(strCnpj, "IBSCBS_CSTReg");
                string IBSCBS_cClassTribReg = FunGenericas.BuscaComplementosConfigurador(strCnpj, "IBSCBS_cClassTribReg");
                string IBSCBS_pDifUF = FunGenericas.BuscaComplementosConfigurador(strCnpj, "IBSCBS_pDifUF");
                string IBSCBS_pDifMun = FunGenericas.BuscaComplementosConfigurador(strCnpj, "IBSCBS_pDifMun");
                string IBSCBS_pDifCBS = FunGenericas.BuscaComplementosConfigurador(strCnpj, "IBSCBS_pDifCBS");
                string IBSCBS_refNFSe = FunGenericas.BuscaComplementosConfigurador(strCnpj, "IBSCBS_refNFSe");

                // Each setting is trimmed only when it is not null, so a null lookup stays null
                // and counts as empty in the tests below.
                if (finNFSe != null) finNFSe = finNFSe.Trim();
                if (indFinal != null) indFinal = indFinal.Trim();
                if (cIndOp != null) cIndOp = cIndOp.Trim();
                if (tpOper != null) tpOper = tpOper.Trim();
                if (tpEnteGov != null) tpEnteGov = tpEnteGov.Trim();
                if (cPaisDest != null) cPaisDest = cPaisDest.Trim();
                if (cEndPostDest != null) cEndPostDest = cEndPostDest.Trim();
                if (xCidadeDest != null) xCidadeDest = xCidadeDest.Trim();
                if (xEstProvRegDest != null) xEstProvRegDest = xEstProvRegDest.Trim();
                if (IBSCBS_CST != null) IBSCBS_CST = IBSCBS_CST.Trim();
                if (IBSCBS_cClassTrib != null) IBSCBS_cClassTrib = IBSCBS_cClassTrib.Trim();
                if (IBSCBS_cCredPres != null) IBSCBS_cCredPres = IBSCBS_cCredPres.Trim();
                if (IBSCBS_CSTReg != null) IBSCBS_CSTReg = IBSCBS_CSTReg.Trim();
                if (IBSCBS_cClassTribReg != null) IBSCBS_cClassTribReg = IBSCBS_cClassTribReg.Trim();
                if (IBSCBS_pDifUF != null) IBSCBS_pDifUF = IBSCBS_pDifUF.Trim();
                if (IBSCBS_pDifMun != null) IBSCBS_pDifMun = IBSCBS_pDifMun.Trim();
                if (IBSCBS_pDifCBS != null) IBSCBS_pDifCBS = IBSCBS_pDifCBS.Trim();
                if (IBSCBS_refNFSe != null) IBSCBS_refNFSe = IBSCBS_refNFSe.Trim();

                if (infDest.IBSCBS == null)
                    infDest.IBSCBS = new nfse_galrino.tcIBSCBS();

                var ibscbs = infDest.IBSCBS;

                // Numeric fields are set, with their Specified flag, only when the text parses as
                // an int. "1" sets finNFSe to 1, while "x" or an empty value leaves it out of the
                // XML.
                if (!string.IsNullOrEmpty(finNFSe) && int.TryParse(finNFSe, out int finNFSeAux))
                {
                    ibscbs.finNFSe = finNFSeAux;
                    ibscbs.finNFSeSpecified = true;
                }

                if (!string.IsNullOrEmpty(indFinal) && int.TryParse(indFinal, out int indFinalAux))
                {
                    ibscbs.indFinal = indFinalAux;
                    ibscbs.indFinalSpecified = true;
                }

                // cIndOp is passed as text, without a numeric check.
                if (!string.IsNullOrEmpty(cIndOp))
                {
                    ibscbs.cIndOp = cIndOp;
                }

                if (!string.IsNullOrEmpty(tpOper) && int.TryParse(tpOper, out int tpOperAux))
                {
                    ibscbs.tpOper = tpOperAux;
                    ibscbs.tpOperSpecified = true;
                }

                if (!string.IsNullOrEmpty(tpEnteGov) && int.TryParse(tpEnteGov, out int tpEnteGovAux))
                {
                    ibscbs.tpEnteGov = tpEnteGovAux;
                    ibscbs.tpEnteGovSpecified = true;
                }

                // Destinatário
                if (infOrig.Tomador != null)
                {
                    // The dest block is created whenever there is a buyer, even one with no
                    // document, contact or address.
                    if (ibscbs.dest == null)
                        ibscbs.dest = new nfse_galrino.tcIBSCBSDest();

                    var tomadorOrig = infOrig.Tomador;

                    // CPF/CNPJ
                    if (tomadorOrig.IdentificacaoTomador != null && tomadorOrig.IdentificacaoTomador.CpfCnpj != null)
                    {
                        string cpfCnpj = tomadorOrig.IdentificacaoTomador.CpfCnpj.Item;
                        var itemType = tomadorOrig.IdentificacaoTomador.CpfCnpj.ItemElementName;

                        // Only the field matching the document type is filled, so CNPJ and CPF are
                        // never both set.
                        if (itemType == nfsetipos.ItemChoiceType.Cnpj)
                            ibscbs.dest.CNPJ = cpfCnpj;
                        else
                            ibscbs.dest.CPF = cpfCnpj;
                    }

                    // Contato
                    if (tomadorOrig.Contato != null)
                    {
                        ibscbs.dest.fone = tomadorOrig.Contato.Telefone;
                        ibscbs.dest.email = tomadorOrig.Contato.Email;
                    }

                    // Endereço
                    if (tomadorOrig.Endereco != null)
                    {
                        if (ibscbs.dest.end == null)
                            ibscbs.dest.end = new nfse_galrino.tcIBSCBSEndereco();

                        ibscbs.dest.end.xLgr = tomadorOrig.Endereco.Endereco;
                        ibscbs.dest.end.nro = tomadorOrig.Endereco.Numero;
                        ibscbs.dest.end.xCpl = tomadorOrig.Endereco.Complemento;
                        ibscbs.dest.end.xBairro = tomadorOrig.Endereco.Bairro;

                        // A specified municipality code marks a domestic address and fills endNac
                        // with municipality and CEP. Otherwise the address is treated as foreign,
                        // and endExt takes country, postal code, city and region from the
                        // settings, each only when it is not empty.
                        if (tomadorOrig.Endereco.CodigoMunicipioSpecified)
                        {
                            if (ibscbs.dest.end.endNac == null)
                                ibscbs.dest.end.endNac = new nfse_galrino.tcIBSCBSEndNac();

                            ibscbs.dest.end.endNac.cMun = tomadorOrig.Endereco.CodigoMunicipio;
                            ibscbs.dest.end.endNac.CEP = tomadorOrig.Endereco.Cep;
                        }
                        else
                        {
                            if (ibscbs.dest.end.endExt == null)
                                ibscbs.dest.end.endExt = new nfse_galrino.tcIBSCBSEndExt();

                            if (!string.IsNullOrEmpty(cPaisDest))
                                ibscbs.dest.end.endExt.cPais = cPaisDest;

                            if (!string.IsNullOrEmpty(cEndPostDest))
                                ibscbs.dest.end.endExt.cEndPost = cEndPostDest;

                            if (!string.IsNullOrEmpty(xCidadeDest))
                                ibscbs.dest.end.endExt.xCidade = xCidadeDest;

                            if (!string.IsNullOrEmpty(xEstProvRegDest))
                                ibscbs.dest.end.endExt.xEstProvReg = xEstProvRegDest;
                        }
                    }
                }

                // Valores (opcional)
                if (ibscbs.valores == null)
                    ibscbs.valores = new nfse_galrino.tcIBSCBSValores();

                // Cálculo base de cálculo
                var servicosTotal = valoresDest.ValorServicos;

                var deducoes = valoresDest.ValorDeducoesSpecified ? valoresDest.ValorDeducoes : 0;

                var descIncondicionado = valoresDest.DescontoIncondicionadoSpecified ? valoresDest.DescontoIncondicionado : 0;

                var descCondicionado = valoresDest.DescontoCondicionadoSpecified ? valoresDest.DescontoCondicionado : 0;

                var totalDescontos = descIncondicionado + descCondicionado;
                var baseCalculo = servicosTotal - deducoes - totalDescontos;

                infDest.Intermediario = null;

            }

            return dest;
        }

        /// <summary>
        /// Maps a typed lot reply to the host type by the runtime type of each item. A string
        /// becomes Protocolo, a DateTime becomes DataRecebimento, and anything else is cast to
        /// ListaMensagemRetorno. The arrays get one extra slot per string so the last string can be
        /// repeated as ErroMensagem; for example, [string, DateTime] gives Protocolo,
        /// DataRecebimento and ErroMensagem.
        /// </summary>
        private nfsetipos.EnviarLoteRpsResposta ConverteEnviarLoteRpsResposta(nfse_galrino.EnviarLoteRpsResposta orig)
        {
            nfsetipos.EnviarLoteRpsResposta dest = new nfsetipos.EnviarLoteRpsResposta();

            // Contando qtos elementos são string
            int i = orig.Items.Length;
            int j = 0;
            for (j = 0; j < orig.Items.Length; j++)
            {
                if (orig.Items[j].GetType().Name.Equals("String"))
                {
                    i++;
                }
            }

            dest.Items = new object[i];
            dest.ItemsElementName = new nfsetipos.ItemsChoiceType3[i];

            object erro = null;

            // Passando os valores para a variavel de destino
            int c = 0;
            for (j = 0; j < orig.Items.Length; j++)
            {
                // Protocolo
                if (orig.Items[j].GetType().Name.Equals("String"))
                {
                    dest.ItemsElementName[c] = nfsetipos.ItemsChoiceType3.Protocolo;
                    dest.Items[c] = orig.Items[j];
                    c++;

                    erro = orig.Items[j];
                }
                // Data de recebimento
                else if (orig.Items[j].GetType().Name.Equals("DateTime"))
                {
                    dest.ItemsElementName[c] = nfsetipos.ItemsChoiceType3.DataRecebimento;
                    dest.Items[c] = orig.Items[j];
                    c++;
                }
                // Lista de mensagens
                else
                {
                    dest.ItemsElementName[c] = nfsetipos.ItemsChoiceType3.ListaMensagemRetorno;
                    dest.Items[c] = new nfsetipos.ListaMensagemRetorno();
                    ConverteListaMensagemRetorno((nfse_galrino.ListaMensagemRetorno)orig.Items[j], (nfsetipos.ListaMensagemRetorno)dest.Items[c]);
                }
            }

            // Atribuindo os erros
            if (erro != null)
            {
                dest.ItemsElementName[c] = nfsetipos.ItemsChoiceType3.ErroMensagem;
                dest.Items[c] = erro;
                c++;
            }


            return dest;
        }

        /// <summary>
        /// Builds the lot query. The requester's document type is always Cnpj, whatever type the
        /// host gives.
        /// </summary>
        public nfse_galrino.ConsultarLoteRpsEnvio ConverteConsultarLoteRpsEnvio(nfsetipos.ConsultarLoteRpsEnvio orig, BeltaroConsultarLoteRpsEnvio envio, string url)
        {
            nfse_galrino.ConsultarLoteRpsEnvio dest = new nfse_galrino.ConsultarLoteRpsEnvio();
            dest.IdentificacaoRequerente = new nfse_galrino.tcIdentificacaoRequerente();

            dest.IdentificacaoRequerente.CpfCnpj = new nfse_galrino.tcCpfCnpj();
            dest.IdentificacaoRequerente.CpfCnpj.ItemElementName = nfse_galrino.ItemChoiceType.Cnpj;
            dest.IdentificacaoRequerente.CpfCnpj.Item = orig.Prestador.CpfCnpj.Item;
            dest.IdentificacaoRequerente.InscricaoMunicipal = orig.Prestador.InscricaoMunicipal;
            dest.IdentificacaoRequerente.Senha = envio.Credenciais.Senha;
            //Ambiente para validação do xml na prefeitura:        
            dest.IdentificacaoRequerente.Homologa = (envio.Ambiente.Equals("h"));

            // The host's Protocolo is sent as NumeroLote, which matches the lot number
            // BeltaroEnviarLoteRps returned as Protocolo.
            dest.NumeroLote = orig.Protocolo;

            return dest;
        }

        /// <summary>
        /// Maps a typed lot query reply. Message lists give Situacao 3, or 2 when a message
        /// contains "aguardando". A list of invoices gives Situacao 4 with only the first invoice,
        /// at versao "2.00", and writes its access key to the control file.
        /// </summary>
        public nfsetipos.ConsultarLoteRpsResposta ConverteConsultarLoteRpsResposta(nfse_galrino.ConsultarLoteRpsResposta orig, string cnpj)
        {
            nfsetipos.ConsultarLoteRpsResposta dest = new nfsetipos.ConsultarLoteRpsResposta();

            if (orig.Item.GetType() == typeof(nfse_galrino.ListaMensagemRetorno))
            {
                dest.Item = new nfsetipos.ListaMensagemRetorno();
                dest.Situacao = ConverteListaMensagemRetorno((nfse_galrino.ListaMensagemRetorno)orig.Item, (nfsetipos.ListaMensagemRetorno)dest.Item);
            }

            if (orig.Item.GetType() == typeof(nfse_galrino.ListaMensagemRetornoLote))
            {
                dest.Item = new nfsetipos.ListaMensagemRetorno();
                dest.Situacao = ConverteListaMensagemRetornoLote((nfse_galrino.ListaMensagemRetornoLote)orig.Item, (nfsetipos.ListaMensagemRetorno)dest.Item);
            }

            if (orig.Item.GetType() == typeof(nfse_galrino.ConsultarLoteRpsRespostaListaNfse))
            {
                dest.Situacao = 4;
                dest.Item = new nfsetipos.ConsultarLoteRpsRespostaListaNfse();
                ((nfsetipos.ConsultarLoteRpsRespostaListaNfse)dest.Item).CompNfse = new nfsetipos.tcCompNfse[1];
                ((nfsetipos.ConsultarLoteRpsRespostaListaNfse)dest.Item).CompNfse[0] = new nfsetipos.tcCompNfse();

                nfse_galrino.ConsultarLoteRpsRespostaListaNfse nfseOrig = (nfse_galrino.ConsultarLoteRpsRespostaListaNfse)orig.Item;

                ((nfsetipos.ConsultarLoteRpsRespostaListaNfse)dest.Item).CompNfse[0].Nfse = new nfsetipos.tcNfse();
                ((nfsetipos.ConsultarLoteRpsRespostaListaNfse)dest.Item).CompNfse[0].Nfse.versao = "2.00";
                ((nfsetipos.ConsultarLoteRpsRespostaListaNfse)dest.Item).CompNfse[0].Nfse.InfNfse = new nfsetipos.tcInfNfse();
                nfse_galrino.tcInfNfse nfseOrigInfNfse = nfseOrig.CompNfse[0].Nfse.InfNfse;
                nfsetipos.tcInfNfse nfse = ((nfsetipos.ConsultarLoteRpsRespostaListaNfse)dest.Item).CompNfse[0].Nfse.InfNfse;
                ConverteNfse(nfseOrigInfNfse, nfse);

                string strNumeroNfse = nfseOrigInfNfse.Numero;

                // Uses the same rule as cancellation, so "123400000567" names the file
                // "<cnpj>.567". A file write failure here is not caught in this method.
                if (strNumeroNfse.Trim().Length > 11)
                    strNumeroNfse = long.Parse(strNumeroNfse.Substring(4)).ToString();

                if (!System.IO.Directory.Exists(@"controle"))
                    System.IO.Directory.CreateDirectory(@"controle");


                string nomeArquivo = cnpj + "." + strNumeroNfse;

                System.IO.StreamWriter sw = new System.IO.StreamWriter(@"controle\" + nomeArquivo);
                sw.WriteLine(nfseOrigInfNfse.ChaveAcesso);
                sw.Close();
            }

            return dest;
        }

        /// <summary>
        /// Builds the RPS query, copying the RPS identification as it is. The password comes from
        /// the wrapper's credentials.
        /// </summary>
        public nfse_galrino.ConsultarNfseRpsEnvio ConverteConsultarNfseRpsEnvio(nfsetipos.ConsultarNfseRpsEnvio orig, BeltaroConsultarNfseRpsEnvio envio, string url)
        {
            nfse_galrino.ConsultarNfseRpsEnvio dest = new nfse_galrino.ConsultarNfseRpsEnvio();
            dest.IdentificacaoRequerente = new nfse_galrino.tcIdentificacaoRequerente();

            dest.IdentificacaoRequerente.CpfCnpj = new nfse_galrino.tcCpfCnpj();
            dest.IdentificacaoRequerente.CpfCnpj.ItemElementName = (orig.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj) ? nfse_galrino.ItemChoiceType.Cnpj : nfse_galrino.ItemChoiceType.Cpf;
            dest.IdentificacaoRequerente.CpfCnpj.Item = orig.Prestador.CpfCnpj.Item;
            dest.IdentificacaoRequerente.InscricaoMunicipal = orig.Prestador.InscricaoMunicipal;
            dest.IdentificacaoRequerente.Senha = envio.Credenciais.Senha;
            //Ambiente para validação do xml na prefeitura:        
            dest.IdentificacaoRequerente.Homologa = (envio.Ambiente.Equals("h"));


            dest.IdentificacaoRps = new nfse_galrino.tcIdentificacaoRps();
            dest.IdentificacaoRps.Numero = orig.IdentificacaoRps.Numero;
            dest.IdentificacaoRps.Serie = orig.IdentificacaoRps.Serie;
            dest.IdentificacaoRps.Tipo = orig.IdentificacaoRps.Tipo;


            return dest;
        }

        /// <summary>
        /// Maps a typed RPS query reply. A message list is copied, discarding the Situacao that
        /// conversion returns, and a single CompNfse is converted by ConverteNfse.
        /// </summary>
        public nfsetipos.ConsultarNfseRpsResposta ConverteConsultarNfseRpsResposta(nfse_galrino.ConsultarNfseRpsResposta orig)
        {
            nfsetipos.ConsultarNfseRpsResposta dest = new nfsetipos.ConsultarNfseRpsResposta();

            if (orig.Item.GetType() == typeof(nfse_galrino.ListaMensagemRetorno))
            {
                dest.Item = new nfsetipos.ListaMensagemRetorno();
                ConverteListaMensagemRetorno((nfse_galrino.ListaMensagemRetorno)orig.Item, (nfsetipos.ListaMensagemRetorno)dest.Item);
            }

            if (orig.Item.GetType() == typeof(nfse_galrino.tcCompNfse))
            {

                nfsetipos.tcCompNfse Item = new nfsetipos.tcCompNfse();
                Item.Nfse = new nfsetipos.tcNfse();
                Item.Nfse.InfNfse = new nfsetipos.tcInfNfse();
                nfse_galrino.tcInfNfse nfseOrig = ((nfse_galrino.tcCompNfse)orig.Item).Nfse.InfNfse;
                nfsetipos.tcInfNfse nfseDest = Item.Nfse.InfNfse;
                ConverteNfse(nfseOrig, nfseDest);
                dest.Item = Item;
            }

            return dest;
        }

        /// <summary>
        /// Turns the host's range query into a single-number query. Both ends of the range take the
        /// host's initial number after trimming, so the host's final number is not used.
        /// </summary>
        public nfse_galrino.ConsultarNfseFaixaEnvio ConverteConsultarNfseEnvio(nfsetipos.ConsultarNfseFaixaEnvio orig,
            BeltaroConsultarNfseEnvio envio, string url)
        {
            nfse_galrino.ConsultarNfseFaixaEnvio dest = new nfse_galrino.ConsultarNfseFaixaEnvio();

            dest.IdentificacaoRequerente = new nfse_galrino.tcIdentificacaoRequerente();

            dest.IdentificacaoRequerente.CpfCnpj = new nfse_galrino.tcCpfCnpj();
            dest.IdentificacaoRequerente.CpfCnpj.ItemElementName = (orig.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj) ? nfse_galrino.ItemChoiceType.Cnpj : nfse_galrino.ItemChoiceType.Cpf;
            dest.IdentificacaoRequerente.CpfCnpj.Item = orig.Prestador.CpfCnpj.Item;
            dest.IdentificacaoRequerente.InscricaoMunicipal = orig.Prestador.InscricaoMunicipal;
            dest.IdentificacaoRequerente.Senha = envio.Credenciais.Senha;
            //Ambiente para validação do xml na prefeitura:        
            dest.IdentificacaoRequerente.Homologa = envio.Ambiente.Equals("h");

            dest.Faixa = new nfse_galrino.ConsultarNfseFaixaEnvioFaixa();
            String numeroNfse = orig.Faixa.NumeroNfseInicial;

            // For example, "123400000567" becomes "567". A remainder that is not a number makes
            // long.Parse throw.
            if (numeroNfse.Trim().Length > 11) numeroNfse = long.Parse(numeroNfse.Substring(4)).ToString();

            dest.Faixa.NumeroNfseInicial = numeroNfse;
            dest.Faixa.NumeroNfseFinal = numeroNfse;

            dest.Pagina = orig.Pagina;

            return dest;
        }
        /// <summary>
        /// Builds the cancellation request. The number is trimmed as elsewhere, and the access key
        /// is the first line of the file controle\&lt;cnpj&gt;.&lt;number&gt;. The identification
        /// holds only number, code and key; CNPJ and municipal registration travel only in the
        /// requester.
        /// </summary>
        public nfse_galrino.CancelarNfseEnvio ConverteCancelarNfseEnvio(nfsetipos.CancelarNfseEnvio orig, BeltaroCancelarNfseEnvio envio, string url)
        {
            nfse_galrino.CancelarNfseEnvio dest = new nfse_galrino.CancelarNfseEnvio();
            dest.IdentificacaoRequerente = new nfse_galrino.tcIdentificacaoRequerente();

            dest.IdentificacaoRequerente.CpfCnpj = new nfse_galrino.tcCpfCnpj();
            dest.IdentificacaoRequerente.CpfCnpj.ItemElementName = (orig.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj) ? nfse_galrino.ItemChoiceType.Cnpj : nfse_galrino.ItemChoiceType.Cpf;
            dest.IdentificacaoRequerente.CpfCnpj.Item = orig.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item;
            dest.IdentificacaoRequerente.InscricaoMunicipal = orig.Pedido.InfPedidoCancelamento.IdentificacaoNfse.InscricaoMunicipal;
            dest.IdentificacaoRequerente.Senha = envio.Credenciais.Senha;
            //Ambiente para validação do xml na prefeitura:        
            dest.IdentificacaoRequerente.Homologa = (envio.Ambiente.Equals("h"));

            dest.Pedido = new nfse_galrino.tcPedidoCancelamento();
            dest.Pedido.InfPedidoCancelamento = new nfse_galrino.tcInfPedidoCancelamento();
            String numeroNfse = orig.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero;

            if (numeroNfse.Trim().Length > 11)
                numeroNfse = long.Parse(numeroNfse.Substring(4)).ToString();

            String nomeArquivo = orig.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item + "." + numeroNfse;

            // Opening throws if the folder or the file is missing, for example when no query has
            // saved the key for this invoice. The exception reaches BeltaroCancelarNfse's caller.
            System.IO.StreamReader sr = new System.IO.StreamReader(@"controle\" + nomeArquivo);

            String chaveAcc = sr.ReadLine();

            sr.Close();

            dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse = new nfse_galrino.tcIdentificacaoNfse();
            dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero = numeroNfse;
            dest.Pedido.InfPedidoCancelamento.CodigoCancelamento = orig.Pedido.InfPedidoCancelamento.CodigoCancelamento;
            dest.Pedido.InfPedidoCancelamento.ChaveAcesso = chaveAcc;

            return dest;
        }
        /// <summary>
        /// Maps a typed range query reply. A message list is copied, and for a list of invoices
        /// only the first is converted, at versao "2.00".
        /// </summary>
        public nfsetipos.ConsultarNfseFaixaResposta ConverteConsultarNfseResposta(nfse_galrino.ConsultarNfseFaixaResposta orig)
        {
            nfsetipos.ConsultarNfseFaixaResposta dest = new nfsetipos.ConsultarNfseFaixaResposta();
            Log.WriteLine("Passou Aqui ");


            if (orig.Item.GetType() == typeof(nfse_galrino.ListaMensagemRetorno))
            {
                dest.Item = new nfsetipos.ListaMensagemRetorno();
                ConverteListaMensagemRetorno((nfse_galrino.ListaMensagemRetorno)orig.Item, (nfsetipos.ListaMensagemRetorno)dest.Item);
            }


            if (orig.Item.GetType() == typeof(nfse_galrino.ConsultarNfseFaixaRespostaListaNfse))
            {
                Log.WriteLine("Passou Aqui 0");
                dest.Item = new nfsetipos.ConsultarNfseFaixaRespostaListaNfse();
                Log.WriteLine("Passou Aqui 1");
                ((nfsetipos.ConsultarNfseFaixaRespostaListaNfse)dest.Item).CompNfse = new nfsetipos.tcCompNfse[1];

                ((nfsetipos.ConsultarNfseFaixaRespostaListaNfse)dest.Item).CompNfse[0] = new nfsetipos.tcCompNfse();
                nfse_galrino.ConsultarNfseFaixaRespostaListaNfse nfseOrig = ((nfse_galrino.ConsultarNfseFaixaRespostaListaNfse)orig.Item);
                ((nfsetipos.ConsultarNfseFaixaRespostaListaNfse)dest.Item).CompNfse[0].Nfse = new nfsetipos.tcNfse();
                ((nfsetipos.ConsultarNfseFaixaRespostaListaNfse)dest.Item).CompNfse[0].Nfse.versao = "2.00";
                ((nfsetipos.ConsultarNfseFaixaRespostaListaNfse)dest.Item).CompNfse[0].Nfse.InfNfse = new nfsetipos.tcInfNfse();
                nfse_galrino.tcInfNfse nfseOrigInfNfse = nfseOrig.CompNfse[0].Nfse.InfNfse;
                nfsetipos.tcInfNfse nfse = ((nfsetipos.ConsultarNfseFaixaRespostaListaNfse)dest.Item).CompNfse[0].Nfse.InfNfse;
                ConverteNfse(nfseOrigInfNfse, nfse);
            }


            return dest;
        }
        /// <summary>
        /// Maps a typed cancellation reply. The confirmation takes its number, code and date from
        /// the service, and the CNPJ and municipal registration from the host's identification
        /// passed in.
        /// </summary>
        public nfsetipos.CancelarNfseResposta ConverteCancelarNfseResposta(nfse_galrino.CancelarNfseResposta orig, nfsetipos.tcIdentificacaoNfse identNfse)
        {
            nfsetipos.CancelarNfseResposta dest = new nfsetipos.CancelarNfseResposta();

            if (orig.Item.GetType() == typeof(nfse_galrino.ListaMensagemRetorno))
            {
                dest.Item = new nfsetipos.ListaMensagemRetorno();
                ConverteListaMensagemRetorno((nfse_galrino.ListaMensagemRetorno)orig.Item, (nfsetipos.ListaMensagemRetorno)dest.Item);
            }

            if (orig.Item.GetType() == typeof(nfse_galrino.tcRetCancelamento))
            {
                nfse_galrino.tcRetCancelamento retCancelamentoOrig = (nfse_galrino.tcRetCancelamento)orig.Item;

                // A cancellation result without NfseCancelamento returns a reply with no Item.
                if (retCancelamentoOrig.NfseCancelamento == null)
                    return dest;

                nfsetipos.RetCancelamento retCancelamentoDest = new nfsetipos.RetCancelamento();
                retCancelamentoDest.NfseCancelamento = new nfsetipos.tcCancelamentoNfse[1];
                retCancelamentoDest.NfseCancelamento[0] = new nfsetipos.tcCancelamentoNfse();
                retCancelamentoDest.NfseCancelamento[0].versao = "2.00";
                nfsetipos.tcConfirmacaoCancelamento conf = new nfsetipos.tcConfirmacaoCancelamento();

                nfse_galrino.tcCancelamentoNfse nfseOrig = retCancelamentoOrig.NfseCancelamento;
                nfse_galrino.tcConfirmacaoCancelamento confirmacao = nfseOrig.ConfirmacaoCancelamento;

                conf.Pedido = new nfsetipos.tcPedidoCancelamento();
                conf.Pedido.InfPedidoCancelamento = new nfsetipos.tcInfPedidoCancelamento();
                conf.Pedido.InfPedidoCancelamento.CodigoCancelamento = confirmacao.Pedido.InfPedidoCancelamento.CodigoCancelamento;
                conf.Pedido.InfPedidoCancelamento.CodigoCancelamentoSpecified = true;
                conf.Pedido.InfPedidoCancelamento.IdentificacaoNfse = new nfsetipos.tcIdentificacaoNfse();
                conf.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj = new nfsetipos.tcCpfCnpj();
                conf.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.ItemElementName = identNfse.CpfCnpj.ItemElementName;
                conf.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item = identNfse.CpfCnpj.Item;
                conf.Pedido.InfPedidoCancelamento.IdentificacaoNfse.InscricaoMunicipal = identNfse.InscricaoMunicipal;
                conf.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero = confirmacao.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero;

                conf.DataHora = confirmacao.DataHora;

                retCancelamentoDest.NfseCancelamento[0].Confirmacao = conf;

                dest.Item = retCancelamentoDest;
            }

            return dest;
        }

        /// <summary>
        /// Builds MensagemRetorno XML text from reply nodes, reading each node's first three
        /// children by position as Codigo, Mensagem and Correcao. Missing or blank values become
        /// E99 and default texts, so a node with only a code still yields three filled fields.
        /// </summary>
        private void ConverteListaMensagemRetorno(System.Xml.XmlNodeList listadeerros, out string msgRetorno)
        {
            msgRetorno = "";
            string strCodigo = "";
            string strMessage = "";
            string strCorrecao = "";

            foreach (XmlNode dest in listadeerros)
            {
                strCodigo = dest.ChildNodes.Item(0) != null ? dest.ChildNodes.Item(0).InnerText : "";
                strMessage = dest.ChildNodes.Item(1) != null ? dest.ChildNodes.Item(1).InnerText : "";
                strCorrecao = dest.ChildNodes.Item(2) != null ? dest.ChildNodes.Item(2).InnerText : "";

                if (strCodigo.Trim().Equals("")) strCodigo = "E99";
                if (strMessage.Trim().Equals("")) strMessage = "Não foi retornada mensagem de retorno!";
                if (strCorrecao.Trim().Equals("")) strCorrecao = "Verficar erro encontrado!";



                msgRetorno += "<MensagemRetorno><Codigo>" + strCodigo + "</Codigo><Mensagem>" + strMessage
                              + "</Mensagem><Correcao>" + strCorrecao + "</Correcao></MensagemRetorno>";

            }
        }

        /// <summary>
        /// Copies Codigo and Mensagem of each message and returns the lot status: 3 by default, or
        /// 2 if any message mentions "aguardando".
        /// </summary>
        private sbyte ConverteListaMensagemRetorno(nfse_galrino.ListaMensagemRetorno orig, nfsetipos.ListaMensagemRetorno dest)
        {
            sbyte situacao = 3;

            // An empty message array returns 3 and leaves dest.MensagemRetorno null.
            if (orig.MensagemRetorno.Length == 0) return situacao;
            dest.MensagemRetorno = new nfsetipos.tcMensagemRetorno[orig.MensagemRetorno.Length];

            for (int i = 0; i < orig.MensagemRetorno.Length; i++)
            {

                dest.MensagemRetorno[i] = new nfsetipos.tcMensagemRetorno();
                dest.MensagemRetorno[i].Codigo = orig.MensagemRetorno[i].Codigo;
                dest.MensagemRetorno[i].Mensagem = orig.MensagemRetorno[i].Mensagem;

                // The test is case-sensitive and looks for "aguardando" anywhere in the text.
                if (orig.MensagemRetorno[i].Mensagem.Contains("aguardando"))
                    situacao = 2;
            }

            return situacao;
        }

        /// <summary>
        /// Same mapping and status rule as ConverteListaMensagemRetorno, for the lot-level message
        /// type.
        /// </summary>
        private sbyte ConverteListaMensagemRetornoLote(nfse_galrino.ListaMensagemRetornoLote orig, nfsetipos.ListaMensagemRetorno dest)
        {
            sbyte situacao = 3;

            if (orig.MensagemRetorno.Length == 0) return situacao;
            dest.MensagemRetorno = new nfsetipos.tcMensagemRetorno[orig.MensagemRetorno.Length];

            for (int i = 0; i < orig.MensagemRetorno.Length; i++)
            {
                dest.MensagemRetorno[i] = new nfsetipos.tcMensagemRetorno();
                dest.MensagemRetorno[i].Codigo = orig.MensagemRetorno[i].Codigo;
                dest.MensagemRetorno[i].Mensagem = orig.MensagemRetorno[i].Mensagem;

                if (orig.MensagemRetorno[i].Mensagem.Contains("aguardando"))
                    situacao = 2;
            }

            return situacao;
        }

        /// <summary>
        /// Copies a typed invoice into the host type. Status is fixed at 1 and
        /// OptanteSimplesNacional at 2, and only the first service item's ItemListaServico is kept.
        /// </summary>
        private void ConverteNfse(nfse_galrino.tcInfNfse nfseOrig, nfsetipos.tcInfNfse nfseDest)
        {
            nfseDest.Numero = nfseOrig.Numero;
            nfseDest.CodigoVerificacao = nfseOrig.CodigoVerificacao;
            nfseDest.DataEmissao = nfseOrig.DataEmissao;
            nfseDest.NfseSubstituida = null;
            nfseDest.OutrasInformacoes = null;

            if (nfseOrig.ValoresNfse != null)
            {
                nfseDest.ValoresNfse = new nfsetipos.tcValoresNfse();
                nfseDest.ValoresNfse.BaseCalculo = nfseOrig.ValoresNfse.BaseCalculo;
                nfseDest.ValoresNfse.BaseCalculoSpecified = nfseOrig.ValoresNfse.BaseCalculoSpecified;
                nfseDest.ValoresNfse.Aliquota = nfseOrig.ValoresNfse.Aliquota;
                nfseDest.ValoresNfse.AliquotaSpecified = nfseOrig.ValoresNfse.AliquotaSpecified;
                nfseDest.ValoresNfse.ValorIss = nfseOrig.ValoresNfse.ValorIss;
                nfseDest.ValoresNfse.ValorIssSpecified = nfseOrig.ValoresNfse.ValorIssSpecified;
                nfseDest.ValoresNfse.ValorLiquidoNfse = nfseOrig.ValoresNfse.ValorLiquidoNfse;
            }
            nfseDest.ValorCredito = nfseOrig.ValorCredito;
            nfseDest.ValorCreditoSpecified = nfseOrig.ValorCreditoSpecified;

            // Without a declaration the method stops here, after number, code, date, values and
            // credit, so OrgaoGerador is not copied either.
            if (nfseOrig.DeclaracaoPrestacaoServico == null) return;

            nfseDest.DeclaracaoPrestacaoServico = new nfsetipos.tcDeclaracaoPrestacaoServico();
            nfseDest.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico = new nfsetipos.tcInfDeclaracaoPrestacaoServico();
            nfsetipos.tcInfDeclaracaoPrestacaoServico inf = nfseDest.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico;
            nfse_galrino.tcInfDeclaracaoPrestacaoServico infOrig = nfseOrig.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico;

            if (nfseOrig.OrgaoGerador != null)
            {
                nfseDest.OrgaoGerador = new nfsetipos.tcIdentificacaoOrgaoGerador();
                nfseDest.OrgaoGerador.CodigoMunicipio = nfseOrig.OrgaoGerador.CodigoMunicipio;
                nfseDest.OrgaoGerador.Uf = nfseOrig.OrgaoGerador.Uf;
            }

            inf.Rps = new nfsetipos.tcInfRps();
            inf.Rps.IdentificacaoRps = new nfsetipos.tcIdentificacaoRps();
            inf.Rps.IdentificacaoRps.Numero = infOrig.Rps.IdentificacaoRps.Numero;
            inf.Rps.IdentificacaoRps.Serie = infOrig.Rps.IdentificacaoRps.Serie;
            inf.Rps.IdentificacaoRps.Tipo = infOrig.Rps.IdentificacaoRps.Tipo;
            inf.Rps.DataEmissao = infOrig.Rps.DataEmissao;
            inf.Rps.Status = 1;
            inf.Rps.RpsSubstituido = null;
            inf.Competencia = infOrig.Competencia;

            if (infOrig.Servico != null)
            {
                inf.Servico = new nfsetipos.tcDadosServico();
                nfse_galrino.tcDadosServico servicoOrig = infOrig.Servico;
                nfsetipos.tcDadosServico servicoDest = inf.Servico;
                if (servicoOrig.Valores != null)
                {
                    inf.Servico.Valores = new nfsetipos.tcValoresDeclaracaoServico();
                    nfse_galrino.tcValoresDeclaracaoServico valorOrig = servicoOrig.Valores;
                    nfsetipos.tcValoresDeclaracaoServico valorDest = servicoDest.Valores;
                    valorDest.ValorServicos = valorOrig.ValorServicos;
                    valorDest.ValorDeducoesSpecified = valorOrig.ValorDeducoesSpecified;
                    valorDest.ValorDeducoes = valorOrig.ValorDeducoes;
                    valorDest.ValorPisSpecified = valorOrig.ValorPisSpecified;
                    valorDest.ValorPis = valorOrig.ValorPis;
                    valorDest.ValorCofinsSpecified = valorOrig.ValorCofinsSpecified;
                    valorDest.ValorCofins = valorOrig.ValorCofins;
                    valorDest.ValorInssSpecified = valorOrig.ValorInssSpecified;
                    valorDest.ValorInss = valorOrig.ValorInss;
                    valorDest.ValorIrSpecified = valorOrig.ValorIrSpecified;
                    valorDest.ValorIr = valorOrig.ValorIr;
                    valorDest.ValorCsllSpecified = valorOrig.ValorCsllSpecified;
                    valorDest.ValorCsll = valorOrig.ValorCsll;
                    valorDest.OutrasRetencoesSpecified = valorOrig.OutrasRetencoesSpecified;
                    valorDest.OutrasRetencoes = valorOrig.OutrasRetencoes;
                    valorDest.ValorIssSpecified = valorOrig.ValorIssSpecified;
                    valorDest.ValorIss = valorOrig.ValorIss;
                    valorDest.AliquotaSpecified = valorOrig.AliquotaSpecified;
                    valorDest.Aliquota = valorOrig.Aliquota;
                    valorDest.DescontoIncondicionadoSpecified = valorOrig.DescontoIncondicionadoSpecified;
                    valorDest.DescontoIncondicionado = valorOrig.DescontoIncondicionado;
                    valorDest.DescontoCondicionadoSpecified = valorOrig.DescontoCondicionadoSpecified;
                    valorDest.DescontoCondicionado = valorOrig.DescontoCondicionado;
                }
                servicoDest.IssRetido = servicoOrig.IssRetido;
                servicoDest.ResponsavelRetencaoSpecified = true;
                servicoDest.ResponsavelRetencao = servicoOrig.ResponsavelRetencao;

                servicoDest.Discriminacao = servicoOrig.Discriminacao;
                servicoDest.CodigoMunicipio = servicoOrig.CodigoMunicipio;
                servicoDest.ExigibilidadeISS = servicoOrig.ExigibilidadeISS;
                servicoDest.MunicipioIncidencia = servicoOrig.MunicipioIncidencia;
                servicoDest.NumeroProcesso = servicoOrig.NumeroProcesso;

                if (servicoOrig.ListaItensServico != null)
                {
                    servicoDest.ItemListaServico = servicoOrig.ListaItensServico[0].ItemListaServico;
                }
            }

            if (infOrig.Tomador != null)
            {
                inf.Tomador = new nfsetipos.tcDadosTomador();
                if (infOrig.Tomador.IdentificacaoTomador != null)
                {
                    inf.Tomador.IdentificacaoTomador = new nfsetipos.tcIdentificacaoTomador();
                    inf.Tomador.IdentificacaoTomador.CpfCnpj = new nfsetipos.tcCpfCnpj();
                    // When IdentificacaoTomador exists, its CpfCnpj is read without a null check.
                    inf.Tomador.IdentificacaoTomador.CpfCnpj.ItemElementName = (infOrig.Tomador.IdentificacaoTomador.CpfCnpj.ItemElementName == nfse_galrino.ItemChoiceType.Cnpj) ? nfsetipos.ItemChoiceType.Cnpj : nfsetipos.ItemChoiceType.Cpf;
                    inf.Tomador.IdentificacaoTomador.CpfCnpj.Item = infOrig.Tomador.IdentificacaoTomador.CpfCnpj.Item;
                    inf.Tomador.IdentificacaoTomador.InscricaoMunicipal = infOrig.Tomador.IdentificacaoTomador.InscricaoMunicipal;
                }
                inf.Tomador.RazaoSocial = infOrig.Tomador.RazaoSocial;

                if (infOrig.Tomador.Endereco != null)
                {
                    inf.Tomador.Endereco = new nfsetipos.tcEndereco();
                    inf.Tomador.Endereco.Endereco = infOrig.Tomador.Endereco.Endereco;
                    inf.Tomador.Endereco.Numero = infOrig.Tomador.Endereco.Numero;
                    inf.Tomador.Endereco.Complemento = infOrig.Tomador.Endereco.Complemento;
                    inf.Tomador.Endereco.Bairro = infOrig.Tomador.Endereco.Bairro;
                    inf.Tomador.Endereco.CodigoMunicipioSpecified = infOrig.Tomador.Endereco.CodigoMunicipioSpecified;
                    inf.Tomador.Endereco.CodigoMunicipio = infOrig.Tomador.Endereco.CodigoMunicipio;
                    inf.Tomador.Endereco.Uf = infOrig.Tomador.Endereco.Uf;
                    if (infOrig.Tomador.Endereco.Cep != null)
                    {
                        inf.Tomador.Endereco.Cep = infOrig.Tomador.Endereco.Cep.ToString();
                    }
                }

                if (infOrig.Tomador.Contato != null)
                {
                    inf.Tomador.Contato = new nfsetipos.tcContato();
                    inf.Tomador.Contato.Email = infOrig.Tomador.Contato.Email;
                    inf.Tomador.Contato.Telefone = infOrig.Tomador.Contato.Telefone;
                }
            }
            if (infOrig.Prestador != null)
            {
                inf.Prestador = new nfsetipos.tcIdentificacaoPrestador();
                if (infOrig.Prestador.CpfCnpj != null)
                {
                    inf.Prestador.CpfCnpj = new nfsetipos.tcCpfCnpj();
                    inf.Prestador.CpfCnpj.ItemElementName = (infOrig.Prestador.CpfCnpj.ItemElementName == nfse_galrino.ItemChoiceType.Cnpj) ? nfsetipos.ItemChoiceType.Cnpj : nfsetipos.ItemChoiceType.Cpf;
                    inf.Prestador.CpfCnpj.Item = infOrig.Prestador.CpfCnpj.Item;
                    inf.Prestador.InscricaoMunicipal = infOrig.Prestador.InscricaoMunicipal;
                }
            }
            inf.Intermediario = null;
            inf.ConstrucaoCivil = null;
            inf.OptanteSimplesNacional = 2;
            inf.RegimeEspecialTributacaoSpecified = infOrig.RegimeEspecialTributacaoSpecified;
            inf.RegimeEspecialTributacao = infOrig.RegimeEspecialTributacao;
            inf.IncentivoFiscal = infOrig.IncentivoFiscal;
        }

        /// <summary>
        /// Returns an empty string when the certificate file exists, and otherwise an error reply
        /// rooted at EnviarLoteRpsResposta. Both checks run in turn, and File.Exists is false for a
        /// null or blank name, so for such a name the not-found message replaces the not-informed
        /// one.
        /// </summary>
        public static string ValidaCertificado(string sNomeCertificado)
        {
            string sMensagemRetorno = "";

            if (sNomeCertificado == null || sNomeCertificado.Trim().Equals(""))
            {
                sMensagemRetorno =
                    "<EnviarLoteRpsResposta><ListaMensagemRetorno><MensagemRetorno><Codigo>E999</Codigo><Mensagem>Certificado da prefeitura não informado.</Mensagem><Correcao>Favor informe o nome do certificado fornecido pela prefeitura.</Correcao></MensagemRetorno></ListaMensagemRetorno></EnviarLoteRpsResposta>";
            }

            if (!File.Exists(sNomeCertificado))
            {
                sMensagemRetorno =
                    "<EnviarLoteRpsResposta><ListaMensagemRetorno><MensagemRetorno><Codigo>E999</Codigo><Mensagem>Certificado não encontrado " + sNomeCertificado + " </Mensagem><Correcao>Favor informe o caminho de um certificado válido.</Correcao></MensagemRetorno></ListaMensagemRetorno></EnviarLoteRpsResposta>";
            }

            return sMensagemRetorno;
        }

        /// <summary>
        /// Imports the file with an empty password and returns its first certificate. The existence
        /// check only logs; a missing file, a wrong password or an empty collection makes the
        /// import or the [0] indexing throw.
        /// </summary>
        private static X509Certificate2 CarregaCertificadoPrefeitura(string sNomeCertificado)
        {
            if (File.Exists(sNomeCertificado))
            {
                Log.WriteLine("Certificado da Prefeitura encontrado: " + sNomeCertificado);
            }
            else
            {
                Log.WriteLine(
                    "Certificado da Prefeitura não encontrado no campo Chave do Configurador: " + sNomeCertificado);
            }

            X509Certificate2Collection certCollection = new X509Certificate2Collection();
            X509KeyStorageFlags flags = X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet;
            // MachineKeySet stores the private key in the machine key container, and PersistKeySet
            // keeps it there after the certificate object is released.
            certCollection.Import(sNomeCertificado, "", flags);
            X509Certificate2 x509 = certCollection[0];

            if (x509 == null)
            {
                throw new Exception("Certificado nao encontrado");
            }

            Log.WriteLine("Certificado carregado");

            return x509;
        }

        /// <summary>
        /// Fills the server fields that ProxyNfse needs. The CN is the first comma-separated part
        /// of the subject minus its first three characters, so "CN=Servidor, O=Org" gives
        /// "Servidor". Path and serial number are stored as given. It must run before each
        /// ProxyNfse is built, and it throws if that first part is shorter than three characters.
        /// </summary>
        private void prcSetaParamIni(X509Certificate2 certificadoPrefeitura, string nomeCertificado)
        {
            CN_SERVIDOR = "";
            CERTIFICADO_SERVIDOR = "";
            SERIAL_SERVIDOR = "";

            string[] strCN = certificadoPrefeitura.Subject.Split(',');
            CN_SERVIDOR = strCN[0].Substring(3);
            CERTIFICADO_SERVIDOR = nomeCertificado;
            SERIAL_SERVIDOR = certificadoPrefeitura.SerialNumber;
        }

        /// <summary>
        /// Accepts a member name or its numeric value, since Enum.TryParse takes both,
        /// case-sensitively. IsDefined then rejects numbers with no matching member. Empty or
        /// invalid input throws an InvalidOperationException whose message names the field.
        /// </summary>
        public static ParamsRTC.TSTipoRetPISCofins ConverteTSTipoRetPISCofins(string codigoStr)
        {
            if (string.IsNullOrEmpty(codigoStr))
                throw new InvalidOperationException(RetornoErrotpRetPisCofins("TpRetPisCofins"));

            bool isParse = Enum.TryParse(codigoStr, out ParamsRTC.TSTipoRetPISCofins tstipoRetPisCofins);
            bool enumDefinido = Enum.IsDefined(typeof(ParamsRTC.TSTipoRetPISCofins), tstipoRetPisCofins);

            if (!(isParse && enumDefinido))
                throw new InvalidOperationException(RetornoErrotpRetPisCofins("TpRetPisCofins"));


            return tstipoRetPisCofins;
        }
        /// <summary>
        /// Plain-text message used as the exception text by ConverteTSTipoRetPISCofins.
        /// </summary>
        public static string RetornoErrotpRetPisCofins(string campoTpRetPisCofins)
        {
            return "O campo obrigatório [ " + campoTpRetPisCofins + " ] não foi informado no XML enviado pelo BeltaroDMS ou está inválido!Verifique os dados de envio, realize acerto ou atualização no BeltaroDMS para que seja enviado o campo obrigatório [" + campoTpRetPisCofins + " ]";
        }
        /// <summary>
        /// Checks only the first RPS of the lot. It returns false, with resposta set to the XML
        /// error, when that RPS's service has no tpRetPisCofins. Conversion later reads the field
        /// for each RPS from ComplementoServicos, where an empty value throws instead.
        /// </summary>
        public static bool ValidaCampotpRetPisCofins(BeltaroEnviarLoteRpsEnvio envio, ref string resposta)
        {
            var enviarLoteRpsEnvio = envio.EnviarLoteRpsEnvio;
            var infDeclaracaoPrestacaoServico = enviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico;

            if (string.IsNullOrEmpty(infDeclaracaoPrestacaoServico.Servico.tpRetPisCofins))
            {
                resposta = RetornoErrotpRetPisCofins();
                return false;
            }

            return true;
        }
        /// <summary>
        /// Builds the E99 reply, rooted at EnviarLoteRpsResposta in the host namespace, that
        /// BeltaroEnviarLoteRps returns without sending anything.
        /// </summary>
        public static string RetornoErrotpRetPisCofins()
        {
            return "<EnviarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\">\n" +
                   "<ListaMensagemRetorno>\n" +
                   "<MensagemRetorno>\n" +
                   "<Codigo>E99</Codigo>\n" +
                   "<Mensagem>O campo obrigatório [ tpRetPisCofins ] não foi informado no XML enviado pelo BeltaroDMS ou está vazio!</Mensagem>\n" +
                   "<Correcao>Verifique os dados de envio, realize acerto ou atualização no BeltaroDMS para que seja enviado o campo obrigatório [ tpRetPisCofins ]</Correcao>\n" +
                   "</MensagemRetorno>\n" +
                   "</ListaMensagemRetorno>\n" +
                   "</EnviarLoteRpsResposta>";
        }
        #endregion
    }
}
