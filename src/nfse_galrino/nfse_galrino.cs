using System.Xml.Serialization;

namespace nfse_galrino {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        Cnpj,
        
        /// <remarks/>
        Cpf,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public enum tsUnidade {
        
        /// <remarks/>
        UN,
        
        /// <remarks/>
        HS,
        
        /// <remarks/>
        M2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", ConfigurationName="nfse_galrino.NfsePort")]
    public interface NfsePort {
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ConsultarNfseFaixaResposta1 ConsultarNfseFaixa(ConsultarNfseFaixaEnvio1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        CancelarNfseResposta1 CancelarNfse(CancelarNfseEnvio1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        EnviarLoteRpsResposta1 EnviarLoteRps(EnviarLoteRpsEnvio1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ConsultarLoteRpsResposta1 ConsultarLoteRps(ConsultarLoteRpsEnvio1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ConsultarNfseRpsResposta1 ConsultarNfseRps(ConsultarNfseRpsEnvio1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        EnviarLoteRpsSincronoResposta1 EnviarLoteRpsSincrono(EnviarLoteRpsSincronoEnvio1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ConsultarNfseServicoPrestadoResposta1 ConsultarNfseServicoPrestado(ConsultarNfseServicoPrestadoEnvio1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SubstituirNfseResposta1 SubstituirNfse(SubstituirNfseEnvio1 request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ConsultarNfseServicoTomadoResposta1 ConsultarNfseServicoTomado(ConsultarNfseServicoTomadoEnvio1 request);
    }
}
