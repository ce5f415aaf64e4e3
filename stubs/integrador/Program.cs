// Host example: stands in for the integrator host program, which loads the plug-in and calls its
// operations. It is not part of this project.
//   integrador.exe <plugin.dll> <Operacao> [<pedido.xml> [<url>]]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using nfsecomum;
using nfsetipos;

namespace integrador
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("uso: integrador.exe <plugin.dll> <Operacao> [<pedido.xml> [<url>]]");
                return 1;
            }

            Assembly assembly = Assembly.LoadFrom(args[0]);
            Type tipo = assembly.GetTypes().First(t => typeof(IPluginSolucao).IsAssignableFrom(t) && !t.IsInterface);
            IPluginSolucao plugin = (IPluginSolucao)Activator.CreateInstance(tipo);

            string operacao = args[1];
            string pedido = args.Length > 2 ? args[2] : operacao + ".xml";
            string producao = "", homologacao = "", resposta = "";
            plugin.RetornaURLs(ref producao, ref homologacao);
            string Url(string ambiente) => args.Length > 3 ? args[3] : (ambiente == "p" ? producao : homologacao);

            switch (operacao)
            {
                case "Versao":
                    plugin.Versao(ref resposta);
                    break;
                case "RetornaURLs":
                    resposta = "producao: " + producao + Environment.NewLine + "homologacao: " + homologacao;
                    break;
                case "EnviarLoteRps":
                    BeltaroEnviarLoteRpsEnvio lote = Le<BeltaroEnviarLoteRpsEnvio>(pedido);
                    plugin.BeltaroEnviarLoteRps(lote, Url(lote.Ambiente), null, ref resposta);
                    break;
                case "EnviarLoteRpsSincrono":
                    BeltaroEnviarLoteRpsEnvio loteSincrono = Le<BeltaroEnviarLoteRpsEnvio>(pedido);
                    plugin.BeltaroEnviarLoteRpsSincrono(loteSincrono, Url(loteSincrono.Ambiente), null, 1, 0, ref resposta);
                    break;
                case "ConsultarLoteRps":
                    BeltaroConsultarLoteRpsEnvio consultaLote = Le<BeltaroConsultarLoteRpsEnvio>(pedido);
                    plugin.BeltaroConsultarLoteRps(consultaLote, Url(consultaLote.Ambiente), null, ref resposta);
                    break;
                case "ConsultarNfseRps":
                    BeltaroConsultarNfseRpsEnvio consultaRps = Le<BeltaroConsultarNfseRpsEnvio>(pedido);
                    plugin.BeltaroConsultarNfseRps(consultaRps, Url(consultaRps.Ambiente), null, ref resposta);
                    break;
                case "ConsultarNfse":
                    BeltaroConsultarNfseEnvio consultaNfse = Le<BeltaroConsultarNfseEnvio>(pedido);
                    plugin.BeltaroConsultarNfse(consultaNfse, Url(consultaNfse.Ambiente), null, ref resposta);
                    break;
                case "CancelarNfse":
                    BeltaroCancelarNfseEnvio cancelamento = Le<BeltaroCancelarNfseEnvio>(pedido);
                    plugin.BeltaroCancelarNfse(cancelamento, Url(cancelamento.Ambiente), null, ref resposta);
                    break;
                default:
                    Console.WriteLine("Operacao desconhecida: " + operacao);
                    return 1;
            }

            Console.WriteLine(resposta);
            return 0;
        }

        static T Le<T>(string arquivo)
        {
            try
            {
                using (FileStream stream = File.OpenRead(arquivo))
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
            catch (Exception e)
            {
                Console.WriteLine("Pedido ilegivel " + arquivo + ": " + (e.InnerException ?? e).Message);
                Environment.Exit(1);
                return default(T);
            }
        }
    }
}
