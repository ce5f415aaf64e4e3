// Stand-in for the integrator host's library nfsecomum. The host loads the plug-in and hands it
// these types; the host is not part of this project, so this file gives only what the plug-in calls.
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using nfsetipos;

namespace nfsecomum
{
    /// <summary>
    /// The operations a plug-in offers the host. Each Beltaro operation takes the host's request,
    /// the service URL and an optional client certificate, and leaves its XML reply in resposta.
    /// </summary>
    public interface IPluginSolucao
    {
        void Versao(ref string versao);

        void RetornaURLs(ref string producao, ref string homologacao);

        void BeltaroEnviarLoteRps(BeltaroEnviarLoteRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta);

        void BeltaroEnviarLoteRpsSincrono(BeltaroEnviarLoteRpsEnvio envio, string url, X509Certificate2 certificado, Int32 tentativas, Int32 intervalo, ref string resposta);

        void BeltaroConsultarLoteRps(BeltaroConsultarLoteRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta);

        void BeltaroConsultarNfseRps(BeltaroConsultarNfseRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta);

        void BeltaroConsultarNfse(BeltaroConsultarNfseEnvio envio, string url, X509Certificate2 certificado, ref string resposta);

        void BeltaroCancelarNfse(BeltaroCancelarNfseEnvio envio, string url, X509Certificate2 certificado, ref string resposta);
    }

    /// <summary>
    /// The host's log: integrador.log in the working directory.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Appends the text as one line, preceded by the current date and time.
        /// </summary>
        public static void WriteLine(string texto)
        {
            File.AppendAllText("integrador.log", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + texto + Environment.NewLine);
        }
    }

    public static class Rotinas
    {
        /// <summary>
        /// The host's reply for an operation the plug-in does not offer: a message list naming the
        /// operation, in the reply element of that operation. For example, "EnviarLoteRpsSincrono"
        /// gives an EnviarLoteRpsSincronoResposta.
        /// </summary>
        public static string OperacaoNaoImplementada(string operacao)
        {
            return "<" + operacao + "Resposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E999</Codigo><Mensagem>Operação " + operacao + " não implementada para este município.</Mensagem><Correcao>Utilize uma operação disponível para este município.</Correcao></MensagemRetorno></ListaMensagemRetorno></" + operacao + "Resposta>";
        }
    }
}
