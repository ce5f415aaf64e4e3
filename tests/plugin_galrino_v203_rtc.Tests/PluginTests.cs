/*
 * Drives the plug-in end to end: requests go through its IPluginSolucao interface or its public
 * conversion methods, and replies come from a ServicoGalrino served over HTTP on a loopback port.
 * xUnit builds a new instance for each test, so the constructor and Dispose run around every test.
 * Each test gets a fresh temporary working directory holding copies of configurador.ini and
 * prefeitura.pfx, so Configura edits and the files the plug-in writes under controle stay with
 * that one test. Helpers load a sample request from exemplos, change one field, call the plug-in
 * and return the reply string it fills in. Tests that query or cancel call Envia first, so the
 * service has a lot and a note to answer about.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using galrino_ws;
using nfsecomum;
using nfsetipos;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace plugin_galrino_v203_rtc.Tests
{
    /// <summary>
    /// Calls the plug-in as the host does, with the samples of stubs/integrador/exemplos, against the
    /// service stand-in on a free loopback port, in a fresh working directory.
    /// </summary>
    public class PluginTests : IDisposable
    {
        /// <summary>
        /// The tests build the control-file path and the expected IdentificacaoNfse from this
        /// value, so it must equal the CNPJ carried by the sample requests.
        /// </summary>
        private const string CNPJ = "11222333000181";
        /// <summary>
        /// Resolved from the test assembly's base directory rather than the current directory,
        /// because the constructor switches the current directory to a temporary folder.
        /// </summary>
        private static readonly string EXEMPLOS = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "exemplos");

        /// <summary>
        /// Field initializers run before the constructor body, so this holds the directory from
        /// before the switch, and Dispose restores it.
        /// </summary>
        private readonly string diretorioOriginal = Environment.CurrentDirectory;
        private readonly ServicoGalrino servico;
        private readonly string url;
        /// <summary>
        /// Kept as the concrete type for the Converte* methods the conversion tests call directly.
        /// </summary>
        private readonly plugins.plugin_galrino_v203_rtc galrino = new plugins.plugin_galrino_v203_rtc();
        /// <summary>
        /// The same object seen through the host's interface, so the Beltaro* calls take the path
        /// the host takes.
        /// </summary>
        private IPluginSolucao Plugin => galrino;

        public PluginTests()
        {
            string diretorio = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(diretorio);
            File.Copy(Path.Combine(EXEMPLOS, "configurador.ini"), Path.Combine(diretorio, "configurador.ini"));
            File.Copy(Path.Combine(EXEMPLOS, "prefeitura.pfx"), Path.Combine(diretorio, "prefeitura.pfx"));
            // configurador.ini, prefeitura.pfx and controle\ are all resolved against this
            // directory. The current directory is process-wide, which is why the assembly
            // attribute turns off parallel tests.
            Environment.CurrentDirectory = diretorio;

            // Port 0 makes the OS pick a free port. The listener is stopped straight away to
            // release the port, so that ServicoGalrino can bind it.
            TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            servico = new ServicoGalrino("http://127.0.0.1:" + porta + "/");
            servico.Iniciar();
            // The endpoint path on that same port, passed to every plug-in call and to the direct
            // proxies.
            url = "http://127.0.0.1:" + porta + "/iss-ws/nfseService";
        }

        public void Dispose()
        {
            // Stops the service before the current directory is restored, so the next test can
            // start its own on a new port.
            servico.Parar();
            Environment.CurrentDirectory = diretorioOriginal;
        }

        /// <summary>
        /// Rewrites the value of key campo in the working copy of configurador.ini. With (?m), ^
        /// and $ match at each line, so "enviaCertificadoPrefeitura=nao" becomes
        /// "enviaCertificadoPrefeitura=sim". A key missing from the file is not added. campo goes
        /// into the pattern unescaped. Because .* also takes a trailing \r, a CRLF line ends with a
        /// bare \n after the rewrite.
        /// </summary>
        private static void Configura(string campo, string valor)
        {
            string ini = File.ReadAllText("configurador.ini");
            File.WriteAllText("configurador.ini", Regex.Replace(ini, "(?m)^" + campo + "=.*$", campo + "=" + valor));
        }

        /// <summary>
        /// Deserializes exemplos/&lt;nome&gt;.xml into a new object on each call, so a test can
        /// change its copy without touching the sample or other calls.
        /// </summary>
        private static T Pedido<T>(string nome)
        {
            using (FileStream stream = File.OpenRead(Path.Combine(EXEMPLOS, nome + ".xml")))
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }

        /// <summary>
        /// A null envio sends the unmodified EnviarLoteRps sample. The certificate argument is
        /// always null, and the reply is whatever the plug-in writes into the ref string.
        /// </summary>
        private string Envia(BeltaroEnviarLoteRpsEnvio envio = null)
        {
            string resposta = "";
            Plugin.BeltaroEnviarLoteRps(envio ?? Pedido<BeltaroEnviarLoteRpsEnvio>("EnviarLoteRps"), url, null, ref resposta);
            return resposta;
        }

        /// <summary>
        /// The defaults query protocol "1" in environment "p". Protocol 1 is what the first lot
        /// sent in a test gets back.
        /// </summary>
        private string ConsultaLote(string protocolo = "1", string ambiente = "p")
        {
            BeltaroConsultarLoteRpsEnvio envio = Pedido<BeltaroConsultarLoteRpsEnvio>("ConsultarLoteRps");
            envio.ConsultarLoteRpsEnvio.Protocolo = protocolo;
            envio.Ambiente = ambiente;
            string resposta = "";
            Plugin.BeltaroConsultarLoteRps(envio, url, null, ref resposta);
            return resposta;
        }

        /// <summary>
        /// Only the range's starting number changes; the rest of the range comes from the sample.
        /// </summary>
        private string ConsultaFaixa(string numero = "1")
        {
            BeltaroConsultarNfseEnvio envio = Pedido<BeltaroConsultarNfseEnvio>("ConsultarNfse");
            envio.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseInicial = numero;
            string resposta = "";
            Plugin.BeltaroConsultarNfse(envio, url, null, ref resposta);
            return resposta;
        }

        /// <summary>
        /// Only the note number and the environment change; the requester and the rest of the
        /// cancellation request come from the sample.
        /// </summary>
        private string Cancela(string numero = "1", string ambiente = "p")
        {
            BeltaroCancelarNfseEnvio envio = Pedido<BeltaroCancelarNfseEnvio>("CancelarNfse");
            envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero = numero;
            envio.Ambiente = ambiente;
            string resposta = "";
            Plugin.BeltaroCancelarNfse(envio, url, null, ref resposta);
            return resposta;
        }

        /// <summary>
        /// Runs the lot conversion in process, with no network. rps picks the RPS in the converted
        /// lot: the tests treat index 0 as the tomador with a CNPJ and index 1 as the one with a
        /// CPF.
        /// </summary>
        private nfse_galrino.tcInfDeclaracaoPrestacaoServico Converte(BeltaroEnviarLoteRpsEnvio envio, int rps = 0)
        {
            return galrino.ConverteEnviarLoteRpsEnvio(envio).LoteRps.ListaRps[rps].InfDeclaracaoPrestacaoServico;
        }

        // Jobs, on both routes: "nao" is the hand-built envelope, "sim" the WCF client with the city's certificate.

        [Theory]
        [InlineData("nao")]
        [InlineData("sim")]
        public void EnviarLoteRps_devolve_lote_data_e_protocolo(string certificado)
        {
            // The Theory runs once for each route named in the comment above.
            Configura("enviaCertificadoPrefeitura", certificado);

            // DataRecebimento carries today's date with a zero time, so the expected text is built
            // from DateTime.Today.
            Assert.Contains("<NumeroLote>1</NumeroLote><DataRecebimento>" + DateTime.Today.ToString("yyyy-MM-dd") + "T00:00:00</DataRecebimento><Protocolo>1</Protocolo>", Envia());
        }

        [Fact]
        public void EnviarLoteRpsSincrono_responde_operacao_nao_implementada()
        {
            string resposta = "";
            Plugin.BeltaroEnviarLoteRpsSincrono(Pedido<BeltaroEnviarLoteRpsEnvio>("EnviarLoteRpsSincrono"), url, null, 1, 0, ref resposta);

            // The synchronous send is not carried out. The reply must match the text of
            // Rotinas.OperacaoNaoImplementada exactly.
            Assert.Equal(Rotinas.OperacaoNaoImplementada("EnviarLoteRpsSincrono"), resposta);
        }

        [Theory]
        [InlineData("nao")]
        [InlineData("sim")]
        public void ConsultarLoteRps_devolve_a_nota_e_guarda_a_chave(string certificado)
        {
            Configura("enviaCertificadoPrefeitura", certificado);
            Envia();

            string resposta = ConsultaLote();

            Assert.Contains("<Situacao>4</Situacao><ListaNfse><CompNfse><Nfse><InfNfse><Numero>1</Numero>", resposta);
            // The lot query stores the note's access key in controle\<CNPJ>.1. Trim drops a
            // trailing line break before the 40 upper-case hex characters are checked.
            Assert.Matches("^[0-9A-F]{40}$", File.ReadAllText(@"controle\" + CNPJ + ".1").Trim());
        }

        [Fact]
        public void ConsultarLoteRps_pelo_rps_quando_enviaConsultaRps()
        {
            // With enviaConsultaRps on, the send returns the protocol 1.A.1 instead of 1. That is
            // the RPS identification seen in the RPS query (Numero 1, Serie A, Tipo 1). Passing it
            // back to the lot query still yields the processed lot with its note.
            Configura("enviaConsultaRps", "sim");
            string envio = Envia();
            Assert.Contains("<Protocolo>1.A.1</Protocolo>", envio);

            string resposta = ConsultaLote("1.A.1");

            Assert.Contains("<ConsultarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Situacao>4</Situacao><ListaNfse><CompNfse>", resposta);
        }

        [Theory]
        [InlineData("nao")]
        [InlineData("sim")]
        public void ConsultarNfseRps_e_ConsultarNfse_devolvem_a_nota(string certificado)
        {
            Configura("enviaCertificadoPrefeitura", certificado);
            Envia();

            string rps = "";
            // The RPS query uses its sample unchanged. It must find the note produced by the Envia
            // call above.
            Plugin.BeltaroConsultarNfseRps(Pedido<BeltaroConsultarNfseRpsEnvio>("ConsultarNfseRps"), url, null, ref rps);
            string faixa = ConsultaFaixa();

            Assert.Contains("<ConsultarNfseRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><CompNfse><Nfse><InfNfse><Numero>1</Numero>", rps);
            Assert.Contains("<IdentificacaoRps><Numero>1</Numero><Serie>A</Serie><Tipo>1</Tipo></IdentificacaoRps>", rps);
            Assert.Contains("<ConsultarNfseFaixaResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaNfse><CompNfse><Nfse><InfNfse><Numero>1</Numero>", faixa);
        }

        // Outside production the lot query gives the host the number without its first character.
        [Theory]
        [InlineData("nao", "p")]
        [InlineData("sim", "p")]
        [InlineData("nao", "h")]
        public void CancelarNfse_apos_consulta_confirma_o_cancelamento(string certificado, string ambiente)
        {
            Configura("enviaCertificadoPrefeitura", certificado);
            BeltaroEnviarLoteRpsEnvio lote = Pedido<BeltaroEnviarLoteRpsEnvio>("EnviarLoteRps");
            lote.Ambiente = ambiente;
            Envia(lote);
            Assert.Contains("<Numero>1</Numero>", ConsultaLote(ambiente: ambiente));

            string resposta = Cancela(ambiente: ambiente);

            // Cancela sends number 1 in both environments, but for "h" the cancellation reply
            // names H1, which is the number the lot query showed without its first character.
            Assert.Contains("<IdentificacaoNfse><Numero>" + (ambiente == "h" ? "H1" : "1") + "</Numero><CpfCnpj><Cnpj>" + CNPJ + "</Cnpj></CpfCnpj><CodigoMunicipio>4303400</CodigoMunicipio></IdentificacaoNfse><CodigoCancelamento>1</CodigoCancelamento>", resposta);
            // Only the date is fixed, because the cancellation is stamped with the current time.
            Assert.Matches("<DataHora>" + DateTime.Today.ToString("yyyy-MM-dd") + "T\\d\\d:\\d\\d:\\d\\d</DataHora>", resposta);
        }

        [Fact]
        public void Cliente_asmx_consulta_o_lote_com_a_nota_tipada()
        {
            Envia();
            // A typed ASMX client calls the service directly on the same url, without the plug-in,
            // to check that the lot reply reads into the generated classes.
            proxy_galrino4.NfsePortService cliente = new proxy_galrino4.NfsePortService { Url = url };

            proxy_galrino4.ConsultarLoteRpsResposta resposta = cliente.ConsultarLoteRps(new proxy_galrino4.ConsultarLoteRpsEnvio
            {
                IdentificacaoRequerente = new proxy_galrino4.tcIdentificacaoRequerente
                {
                    CpfCnpj = new proxy_galrino4.tcCpfCnpj { Item = CNPJ, ItemElementName = proxy_galrino4.ItemChoiceType.Cnpj },
                    Senha = "senha123"
                },
                NumeroLote = "1"
            });

            Assert.Equal(4, resposta.Situacao);
            // Item holds whichever choice element the reply carried. When the lot has notes it is
            // the ListaNfse variant, so this cast fails if an error list comes back.
            proxy_galrino4.tcInfNfse nota = ((proxy_galrino4.ConsultarLoteRpsRespostaListaNfse)resposta.Item).CompNfse[0].Nfse.InfNfse;
            Assert.Equal("1", nota.Numero);
            Assert.Equal(40, nota.ChaveAcesso.Length);
        }

        // Rules the batch conversion rests on.

        [Theory]
        [InlineData("0", 2, 2, 2)]
        [InlineData("3", 1, 1, 1)]
        [InlineData("4", 1, 1, 2)]
        [InlineData("5", 1, 2, 2)]
        [InlineData("8", 2, 2, 1)]
        public void Retencao_de_pis_cofins_csll_segue_tpRetPisCofins_e_zera_para_cpf(string tipo, int pis, int cofins, int csll)
        {
            BeltaroEnviarLoteRpsEnvio envio = Pedido<BeltaroEnviarLoteRpsEnvio>("EnviarLoteRps");
            // The withholding type is read from ComplementoServicos[0], not from the RPS itself.
            // Each digit case sets 1 (withheld) or 2 (not withheld) per tax. For example, "4"
            // withholds PIS and COFINS but not CSLL, and "8" withholds only CSLL.
            envio.ComplementoServicos[0].Servico.tpRetPisCofins = tipo;

            nfse_galrino.tcValoresDeclaracaoServico cnpj = Converte(envio).Servico.Valores;
            nfse_galrino.tcValoresDeclaracaoServico cpf = Converte(envio, 1).Servico.Valores;

            Assert.Equal(new[] { pis, cofins, csll }, new int[] { cnpj.RetidoPis, cnpj.RetidoCofins, cnpj.RetidoCsll });
            // A tax marked 1 keeps the sample's value and rate (PIS 6.50 at 0.65). A tax marked 2
            // has both set to zero.
            Assert.Equal(new[] { pis == 1 ? 6.50M : 0, cofins == 1 ? 30.00M : 0, csll == 1 ? 10.00M : 0 }, new[] { cnpj.ValorPis, cnpj.ValorCofins, cnpj.ValorCsll });
            Assert.Equal(new[] { pis == 1 ? 0.65M : 0, cofins == 1 ? 3.00M : 0, csll == 1 ? 1.00M : 0 }, new[] { cnpj.AliquotaPis, cnpj.AliquotaCofins, cnpj.AliquotaCsll });
            // The tomador with a CPF always gets 2 for all three taxes and zero values, whatever
            // the type.
            Assert.Equal(new decimal[] { 2, 2, 2, 0, 0, 0 }, new decimal[] { cpf.RetidoPis, cpf.RetidoCofins, cpf.RetidoCsll, cpf.ValorPis, cpf.ValorCofins, cpf.ValorCsll });

            // With no Tomador at all, the first RPS ends up the same way as the CPF one.
            envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Tomador = null;
            nfse_galrino.tcValoresDeclaracaoServico semTomador = Converte(envio).Servico.Valores;
            Assert.Equal(new decimal[] { 2, 2, 2, 0, 0, 0 }, new decimal[] { semTomador.RetidoPis, semTomador.RetidoCofins, semTomador.RetidoCsll, semTomador.ValorPis, semTomador.ValorCofins, semTomador.ValorCsll });
        }

        [Fact]
        public void Itens_com_ValidaQuantidadeValorUnitario_e_descNoValorServico()
        {
            BeltaroEnviarLoteRpsEnvio envio = Pedido<BeltaroEnviarLoteRpsEnvio>("EnviarLoteRps");
            // The unit value 499.99 no longer matches the item's total of 500 with quantity 1. By
            // default the conversion recomputes the unit value to 500, with no discount.
            envio.ComplementoServicos[1].ValorUnitario = 499.99M;

            nfse_galrino.tcItemServico item = Converte(envio).Servico.ListaItensServico[1];
            Assert.Equal(new decimal[] { 1, 500, 500, 0 }, new[] { item.Quantidade, item.ValorUnitario, item.ValorLiquido, item.ValorDesconto });

            // The conversion rereads configurador.ini, so these edits change the next Converte
            // result. The unit value stays at 499.99, and the 0.01 difference becomes the item's
            // discount and the service-level DescontoIncondicionado.
            Configura("ValidaQuantidadeValorUnitario", "nao");
            Configura("descNoValorServico", "sim");
            nfse_galrino.tcDadosServico servico = Converte(envio).Servico;
            item = servico.ListaItensServico[1];
            Assert.Equal(new decimal[] { 1, 499.99M, 500, 0.01M }, new[] { item.Quantidade, item.ValorUnitario, item.ValorLiquido, item.ValorDesconto });
            Assert.Equal(new decimal[] { 999.99M, 0.01M }, new[] { servico.Valores.ValorServicos, servico.Valores.DescontoIncondicionado });
        }

        [Fact]
        public void Optante_do_Simples_Nacional_vai_como_regime_especial_7()
        {
            BeltaroEnviarLoteRpsEnvio envio = Pedido<BeltaroEnviarLoteRpsEnvio>("EnviarLoteRps");
            // Only RPS 0 is marked as an optant. It comes out with regime 7 and its Specified flag
            // set, while RPS 1 leaves the regime unspecified.
            envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.OptanteSimplesNacional = 1;

            nfse_galrino.tcInfDeclaracaoPrestacaoServico inf = Converte(envio);

            Assert.True(inf.RegimeEspecialTributacaoSpecified);
            Assert.Equal(7, inf.RegimeEspecialTributacao);
            Assert.False(Converte(envio, 1).RegimeEspecialTributacaoSpecified);
        }

        [Fact]
        public void Destinatario_IBSCBS_com_endereco_nacional_ou_exterior()
        {
            BeltaroEnviarLoteRpsEnvio envio = Pedido<BeltaroEnviarLoteRpsEnvio>("EnviarLoteRps");
            // Clearing the municipality flag on RPS 1's tomador address sends it down the foreign
            // path: endNac is null and endExt carries country, postal code, city and region.
            envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[1].InfDeclaracaoPrestacaoServico.Tomador.Endereco.CodigoMunicipioSpecified = false;

            nfse_galrino.tcIBSCBSDest nacional = Converte(envio).IBSCBS.dest;
            nfse_galrino.tcIBSCBSDest exterior = Converte(envio, 1).IBSCBS.dest;

            Assert.Equal(new object[] { "22333444000181", null, 4303400, "95000000", null }, new object[] { nacional.CNPJ, nacional.CPF, nacional.end.endNac.cMun, nacional.end.endNac.CEP, nacional.end.endExt });
            Assert.Equal(new object[] { "12345678909", null, "US", "10001", "New York", "NY" }, new object[] { exterior.CPF, exterior.end.endNac, exterior.end.endExt.cPais, exterior.end.endExt.cEndPost, exterior.end.endExt.xCidade, exterior.end.endExt.xEstProvReg });
        }

        [Fact]
        public void tpRetPisCofins_vazio_responde_E99_e_invalido_lanca()
        {
            BeltaroEnviarLoteRpsEnvio envio = Pedido<BeltaroEnviarLoteRpsEnvio>("EnviarLoteRps");
            // An empty type on the RPS itself gives an E99 reply to the send, and the later lot
            // query reports Situacao 3.
            envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Servico.tpRetPisCofins = "";
            Assert.Contains("<Codigo>E99</Codigo>", Envia(envio));
            Assert.Contains("<Situacao>3</Situacao>", ConsultaLote());

            envio = Pedido<BeltaroEnviarLoteRpsEnvio>("EnviarLoteRps");
            // An unknown type escapes the plug-in as InvalidOperationException instead of becoming
            // a reply.
            envio.ComplementoServicos[0].Servico.tpRetPisCofins = "12";
            Assert.Throws<InvalidOperationException>(() => Envia(envio));
        }

        // Replies and error paths of the queries and the cancellation.

        [Fact]
        public void Resposta_tipada_da_consulta_por_rps_mantem_os_tributos()
        {
            Envia();
            BeltaroConsultarNfseRpsEnvio envio = Pedido<BeltaroConsultarNfseRpsEnvio>("ConsultarNfseRps");
            // The typed WCF client is called directly with the plug-in's converted request, and
            // its typed reply is mapped back with ConverteConsultarNfseRpsResposta.
            nfse_galrino.ConsultarNfseRpsResposta tipada = new proxy_galrino.ProxyNfse("", null, null, null, null, url).getServiceNfse()
                .ConsultarNfseRps(galrino.ConverteConsultarNfseRpsEnvio(envio.ConsultarNfseRpsEnvio, envio, url));

            tcDadosServico servico = ((tcCompNfse)galrino.ConverteConsultarNfseRpsResposta(tipada).Item).Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico;

            Assert.Equal(new[] { 6.50M, 30.00M, 10.00M, 2.00M }, new[] { servico.Valores.ValorPis, servico.Valores.ValorCofins, servico.Valores.ValorCsll, servico.Valores.Aliquota });
            // XmlSerializer writes optional values only when their *Specified flags are true, so
            // the mapping must set them for the tributes to reach the host.
            Assert.True(servico.Valores.ValorPisSpecified && servico.Valores.AliquotaSpecified && servico.ResponsavelRetencaoSpecified);
        }

        [Fact]
        public void Lote_desconhecido_responde_situacao_3_com_a_mensagem_do_servico()
        {
            // No lot 77 was sent. The service's E06 message is passed through under Situacao 3.
            string resposta = ConsultaLote("77");

            Assert.Contains("<Situacao>3</Situacao><ListaMensagemRetorno><MensagemRetorno><Codigo>E06</Codigo><Mensagem>Lote 77 não encontrado.</Mensagem>", resposta);
        }

        [Fact]
        public void Certificado_da_prefeitura_ausente_responde_E999()
        {
            // On the certificate route, an empty Chave and a file name missing from the working
            // directory both come back as E999 replies rather than exceptions. This holds for the
            // lot query and for the range query alike.
            Configura("enviaCertificadoPrefeitura", "sim");
            Configura("Chave", "");
            Assert.Contains("<Codigo>E999</Codigo><Mensagem>Certificado da prefeitura não informado.</Mensagem>", ConsultaLote());

            Configura("Chave", "outra.pfx");
            Assert.Contains("<Codigo>E999</Codigo><Mensagem>Certificado não encontrado outra.pfx </Mensagem>", ConsultaFaixa());
        }

        [Fact]
        public void Cancelar_com_chave_errada_ou_duas_vezes_devolve_a_mensagem_do_servico()
        {
            Envia();
            ConsultaLote();
            string chave = File.ReadAllText(@"controle\" + CNPJ + ".1");

            // Cancela sends the key stored by the lot query. Overwriting the file makes the
            // service refuse with E10.
            File.WriteAllText(@"controle\" + CNPJ + ".1", "0000");
            Assert.Contains("<Codigo>E10</Codigo>", Cancela());

            // With the real key back, the first cancellation succeeds and a repeated one gets E11
            // from the service.
            File.WriteAllText(@"controle\" + CNPJ + ".1", chave);
            Assert.Contains("<RetCancelamento>", Cancela());
            Assert.Contains("<Codigo>E11</Codigo><Mensagem>NFS-e 1 já cancelada.</Mensagem>", Cancela());
        }

        [Fact]
        public void Numero_de_mais_de_11_caracteres_perde_ano_e_zeros_na_faixa_e_no_cancelamento()
        {
            Envia();

            // The 12-character number loses its first four characters and the zeros after them,
            // leaving 1, both in the range query and in the cancellation.
            Assert.Contains("<ListaNfse><CompNfse><Nfse><InfNfse><Numero>1</Numero>", ConsultaFaixa("202600000001"));
            Assert.Contains("<RetCancelamento>", Cancela("202600000001"));
        }
    }
}
