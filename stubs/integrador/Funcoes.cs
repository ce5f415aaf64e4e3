// Stand-in for the integrator host's library Funcoes. The host loads the plug-in and hands it
// these functions; the host is not part of this project, so this file gives only what the plug-in calls.
using System;
using System.IO;

namespace Funcoes
{
    /// <summary>
    /// Reads the host's configurador: configurador.ini in the working directory, one [CNPJ]
    /// section per taxpayer of campo=valor lines. The file is read again on each call.
    /// </summary>
    public class FunGenericas
    {
        private const string CONFIGURADOR = "configurador.ini";

        /// <summary>
        /// The path of the city's PKCS#12 certificate (key Chave) of the CNPJ; "" when absent.
        /// </summary>
        public static string BuscaChaveConfigurador(string cnpj)
        {
            return BuscaComplementosConfigurador(cnpj, "Chave");
        }

        /// <summary>
        /// The value of campo in the section of the CNPJ; "" when the file, the section or the
        /// field is absent. Section and field names are compared case-insensitively.
        /// </summary>
        public static string BuscaComplementosConfigurador(string cnpj, string campo)
        {
            if (!File.Exists(CONFIGURADOR))
                return "";

            bool naSecao = false;
            foreach (string linha in File.ReadAllLines(CONFIGURADOR))
            {
                string texto = linha.Trim();
                if (texto.StartsWith("[") && texto.EndsWith("]"))
                {
                    naSecao = texto.Substring(1, texto.Length - 2).Trim().Equals((cnpj ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
                    continue;
                }

                int igual = texto.IndexOf('=');
                if (naSecao && igual > 0 && texto.Substring(0, igual).Trim().Equals(campo, StringComparison.OrdinalIgnoreCase))
                    return texto.Substring(igual + 1).Trim();
            }

            return "";
        }

        /// <summary>
        /// True when NumeroNotaPrefeitura of the CNPJ is "sim": the invoice number is then kept as
        /// the city returns it.
        /// </summary>
        public static bool CarregaParamNumeroNotaPrefeitura(string cnpj)
        {
            return BuscaComplementosConfigurador(cnpj, "NumeroNotaPrefeitura").ToLower().Equals("sim");
        }

        /// <summary>
        /// A number longer than 11 characters drops its first 4 characters and its leading zeros
        /// ("202400000123" gives "123"); a shorter one comes back as it is.
        /// </summary>
        public static string retornaNumeroNfse(string numero)
        {
            if (numero.Trim().Length > 11)
                return long.Parse(numero.Substring(4)).ToString();

            return numero;
        }
    }
}
