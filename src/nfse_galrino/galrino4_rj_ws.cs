namespace nfse_galrino {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConsultarNfseFaixaEnvio1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public ConsultarNfseFaixaEnvio ConsultarNfseFaixaEnvio;
        
        public ConsultarNfseFaixaEnvio1() {
        }
        
        public ConsultarNfseFaixaEnvio1(ConsultarNfseFaixaEnvio ConsultarNfseFaixaEnvio) {
            this.ConsultarNfseFaixaEnvio = ConsultarNfseFaixaEnvio;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConsultarNfseFaixaResposta1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public ConsultarNfseFaixaResposta ConsultarNfseFaixaResposta;
        
        public ConsultarNfseFaixaResposta1() {
        }
        
        public ConsultarNfseFaixaResposta1(ConsultarNfseFaixaResposta ConsultarNfseFaixaResposta) {
            this.ConsultarNfseFaixaResposta = ConsultarNfseFaixaResposta;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CancelarNfseEnvio1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public CancelarNfseEnvio CancelarNfseEnvio;
        
        public CancelarNfseEnvio1() {
        }
        
        public CancelarNfseEnvio1(CancelarNfseEnvio CancelarNfseEnvio) {
            this.CancelarNfseEnvio = CancelarNfseEnvio;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CancelarNfseResposta1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public CancelarNfseResposta CancelarNfseResposta;
        
        public CancelarNfseResposta1() {
        }
        
        public CancelarNfseResposta1(CancelarNfseResposta CancelarNfseResposta) {
            this.CancelarNfseResposta = CancelarNfseResposta;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class EnviarLoteRpsEnvio1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public EnviarLoteRpsEnvio EnviarLoteRpsEnvio;
        
        public EnviarLoteRpsEnvio1() {
        }
        
        public EnviarLoteRpsEnvio1(EnviarLoteRpsEnvio EnviarLoteRpsEnvio) {
            this.EnviarLoteRpsEnvio = EnviarLoteRpsEnvio;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class EnviarLoteRpsResposta1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public EnviarLoteRpsResposta EnviarLoteRpsResposta;
        
        public EnviarLoteRpsResposta1() {
        }
        
        public EnviarLoteRpsResposta1(EnviarLoteRpsResposta EnviarLoteRpsResposta) {
            this.EnviarLoteRpsResposta = EnviarLoteRpsResposta;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConsultarLoteRpsEnvio1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public ConsultarLoteRpsEnvio ConsultarLoteRpsEnvio;
        
        public ConsultarLoteRpsEnvio1() {
        }
        
        public ConsultarLoteRpsEnvio1(ConsultarLoteRpsEnvio ConsultarLoteRpsEnvio) {
            this.ConsultarLoteRpsEnvio = ConsultarLoteRpsEnvio;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConsultarLoteRpsResposta1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public ConsultarLoteRpsResposta ConsultarLoteRpsResposta;
        
        public ConsultarLoteRpsResposta1() {
        }
        
        public ConsultarLoteRpsResposta1(ConsultarLoteRpsResposta ConsultarLoteRpsResposta) {
            this.ConsultarLoteRpsResposta = ConsultarLoteRpsResposta;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConsultarNfseRpsEnvio1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public ConsultarNfseRpsEnvio ConsultarNfseRpsEnvio;
        
        public ConsultarNfseRpsEnvio1() {
        }
        
        public ConsultarNfseRpsEnvio1(ConsultarNfseRpsEnvio ConsultarNfseRpsEnvio) {
            this.ConsultarNfseRpsEnvio = ConsultarNfseRpsEnvio;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConsultarNfseRpsResposta1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public ConsultarNfseRpsResposta ConsultarNfseRpsResposta;
        
        public ConsultarNfseRpsResposta1() {
        }
        
        public ConsultarNfseRpsResposta1(ConsultarNfseRpsResposta ConsultarNfseRpsResposta) {
            this.ConsultarNfseRpsResposta = ConsultarNfseRpsResposta;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class EnviarLoteRpsSincronoEnvio1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public EnviarLoteRpsSincronoEnvio EnviarLoteRpsSincronoEnvio;
        
        public EnviarLoteRpsSincronoEnvio1() {
        }
        
        public EnviarLoteRpsSincronoEnvio1(EnviarLoteRpsSincronoEnvio EnviarLoteRpsSincronoEnvio) {
            this.EnviarLoteRpsSincronoEnvio = EnviarLoteRpsSincronoEnvio;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class EnviarLoteRpsSincronoResposta1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public EnviarLoteRpsSincronoResposta EnviarLoteRpsSincronoResposta;
        
        public EnviarLoteRpsSincronoResposta1() {
        }
        
        public EnviarLoteRpsSincronoResposta1(EnviarLoteRpsSincronoResposta EnviarLoteRpsSincronoResposta) {
            this.EnviarLoteRpsSincronoResposta = EnviarLoteRpsSincronoResposta;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConsultarNfseServicoPrestadoEnvio1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public ConsultarNfseServicoPrestadoEnvio ConsultarNfseServicoPrestadoEnvio;
        
        public ConsultarNfseServicoPrestadoEnvio1() {
        }
        
        public ConsultarNfseServicoPrestadoEnvio1(ConsultarNfseServicoPrestadoEnvio ConsultarNfseServicoPrestadoEnvio) {
            this.ConsultarNfseServicoPrestadoEnvio = ConsultarNfseServicoPrestadoEnvio;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConsultarNfseServicoPrestadoResposta1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public ConsultarNfseServicoPrestadoResposta ConsultarNfseServicoPrestadoResposta;
        
        public ConsultarNfseServicoPrestadoResposta1() {
        }
        
        public ConsultarNfseServicoPrestadoResposta1(ConsultarNfseServicoPrestadoResposta ConsultarNfseServicoPrestadoResposta) {
            this.ConsultarNfseServicoPrestadoResposta = ConsultarNfseServicoPrestadoResposta;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SubstituirNfseEnvio1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public SubstituirNfseEnvio SubstituirNfseEnvio;
        
        public SubstituirNfseEnvio1() {
        }
        
        public SubstituirNfseEnvio1(SubstituirNfseEnvio SubstituirNfseEnvio) {
            this.SubstituirNfseEnvio = SubstituirNfseEnvio;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SubstituirNfseResposta1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public SubstituirNfseResposta SubstituirNfseResposta;
        
        public SubstituirNfseResposta1() {
        }
        
        public SubstituirNfseResposta1(SubstituirNfseResposta SubstituirNfseResposta) {
            this.SubstituirNfseResposta = SubstituirNfseResposta;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConsultarNfseServicoTomadoEnvio1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public ConsultarNfseServicoTomadoEnvio ConsultarNfseServicoTomadoEnvio;
        
        public ConsultarNfseServicoTomadoEnvio1() {
        }
        
        public ConsultarNfseServicoTomadoEnvio1(ConsultarNfseServicoTomadoEnvio ConsultarNfseServicoTomadoEnvio) {
            this.ConsultarNfseServicoTomadoEnvio = ConsultarNfseServicoTomadoEnvio;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConsultarNfseServicoTomadoResposta1 {
        
        [MessageBodyMemberAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", Order=0)]
        public ConsultarNfseServicoTomadoResposta ConsultarNfseServicoTomadoResposta;
        
        public ConsultarNfseServicoTomadoResposta1() {
        }
        
        public ConsultarNfseServicoTomadoResposta1(ConsultarNfseServicoTomadoResposta ConsultarNfseServicoTomadoResposta) {
            this.ConsultarNfseServicoTomadoResposta = ConsultarNfseServicoTomadoResposta;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NfsePortClient : System.ServiceModel.ClientBase<NfsePort>, NfsePort {
        
        public NfsePortClient() {
        }
        
        public NfsePortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NfsePortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NfsePortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NfsePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultarNfseFaixaResposta1 NfsePort.ConsultarNfseFaixa(ConsultarNfseFaixaEnvio1 request) {
            return base.Channel.ConsultarNfseFaixa(request);
        }
        
        public ConsultarNfseFaixaResposta ConsultarNfseFaixa(ConsultarNfseFaixaEnvio ConsultarNfseFaixaEnvio) {
            ConsultarNfseFaixaEnvio1 inValue = new ConsultarNfseFaixaEnvio1();
            inValue.ConsultarNfseFaixaEnvio = ConsultarNfseFaixaEnvio;
            ConsultarNfseFaixaResposta1 retVal = ((NfsePort)(this)).ConsultarNfseFaixa(inValue);
            return retVal.ConsultarNfseFaixaResposta;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelarNfseResposta1 NfsePort.CancelarNfse(CancelarNfseEnvio1 request) {
            return base.Channel.CancelarNfse(request);
        }
        
        public CancelarNfseResposta CancelarNfse(CancelarNfseEnvio CancelarNfseEnvio) {
            CancelarNfseEnvio1 inValue = new CancelarNfseEnvio1();
            inValue.CancelarNfseEnvio = CancelarNfseEnvio;
            CancelarNfseResposta1 retVal = ((NfsePort)(this)).CancelarNfse(inValue);
            return retVal.CancelarNfseResposta;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnviarLoteRpsResposta1 NfsePort.EnviarLoteRps(EnviarLoteRpsEnvio1 request) {
            return base.Channel.EnviarLoteRps(request);
        }
        
        public EnviarLoteRpsResposta EnviarLoteRps(EnviarLoteRpsEnvio EnviarLoteRpsEnvio) {
            EnviarLoteRpsEnvio1 inValue = new EnviarLoteRpsEnvio1();
            inValue.EnviarLoteRpsEnvio = EnviarLoteRpsEnvio;
            EnviarLoteRpsResposta1 retVal = ((NfsePort)(this)).EnviarLoteRps(inValue);
            return retVal.EnviarLoteRpsResposta;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultarLoteRpsResposta1 NfsePort.ConsultarLoteRps(ConsultarLoteRpsEnvio1 request) {
            return base.Channel.ConsultarLoteRps(request);
        }
        
        public ConsultarLoteRpsResposta ConsultarLoteRps(ConsultarLoteRpsEnvio ConsultarLoteRpsEnvio) {
            ConsultarLoteRpsEnvio1 inValue = new ConsultarLoteRpsEnvio1();
            inValue.ConsultarLoteRpsEnvio = ConsultarLoteRpsEnvio;
            ConsultarLoteRpsResposta1 retVal = ((NfsePort)(this)).ConsultarLoteRps(inValue);
            return retVal.ConsultarLoteRpsResposta;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultarNfseRpsResposta1 NfsePort.ConsultarNfseRps(ConsultarNfseRpsEnvio1 request) {
            return base.Channel.ConsultarNfseRps(request);
        }
        
        public ConsultarNfseRpsResposta ConsultarNfseRps(ConsultarNfseRpsEnvio ConsultarNfseRpsEnvio) {
            ConsultarNfseRpsEnvio1 inValue = new ConsultarNfseRpsEnvio1();
            inValue.ConsultarNfseRpsEnvio = ConsultarNfseRpsEnvio;
            ConsultarNfseRpsResposta1 retVal = ((NfsePort)(this)).ConsultarNfseRps(inValue);
            return retVal.ConsultarNfseRpsResposta;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnviarLoteRpsSincronoResposta1 NfsePort.EnviarLoteRpsSincrono(EnviarLoteRpsSincronoEnvio1 request) {
            return base.Channel.EnviarLoteRpsSincrono(request);
        }
        
        public EnviarLoteRpsSincronoResposta EnviarLoteRpsSincrono(EnviarLoteRpsSincronoEnvio EnviarLoteRpsSincronoEnvio) {
            EnviarLoteRpsSincronoEnvio1 inValue = new EnviarLoteRpsSincronoEnvio1();
            inValue.EnviarLoteRpsSincronoEnvio = EnviarLoteRpsSincronoEnvio;
            EnviarLoteRpsSincronoResposta1 retVal = ((NfsePort)(this)).EnviarLoteRpsSincrono(inValue);
            return retVal.EnviarLoteRpsSincronoResposta;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultarNfseServicoPrestadoResposta1 NfsePort.ConsultarNfseServicoPrestado(ConsultarNfseServicoPrestadoEnvio1 request) {
            return base.Channel.ConsultarNfseServicoPrestado(request);
        }
        
        public ConsultarNfseServicoPrestadoResposta ConsultarNfseServicoPrestado(ConsultarNfseServicoPrestadoEnvio ConsultarNfseServicoPrestadoEnvio) {
            ConsultarNfseServicoPrestadoEnvio1 inValue = new ConsultarNfseServicoPrestadoEnvio1();
            inValue.ConsultarNfseServicoPrestadoEnvio = ConsultarNfseServicoPrestadoEnvio;
            ConsultarNfseServicoPrestadoResposta1 retVal = ((NfsePort)(this)).ConsultarNfseServicoPrestado(inValue);
            return retVal.ConsultarNfseServicoPrestadoResposta;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubstituirNfseResposta1 NfsePort.SubstituirNfse(SubstituirNfseEnvio1 request) {
            return base.Channel.SubstituirNfse(request);
        }
        
        public SubstituirNfseResposta SubstituirNfse(SubstituirNfseEnvio SubstituirNfseEnvio) {
            SubstituirNfseEnvio1 inValue = new SubstituirNfseEnvio1();
            inValue.SubstituirNfseEnvio = SubstituirNfseEnvio;
            SubstituirNfseResposta1 retVal = ((NfsePort)(this)).SubstituirNfse(inValue);
            return retVal.SubstituirNfseResposta;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultarNfseServicoTomadoResposta1 NfsePort.ConsultarNfseServicoTomado(ConsultarNfseServicoTomadoEnvio1 request) {
            return base.Channel.ConsultarNfseServicoTomado(request);
        }
        
        public ConsultarNfseServicoTomadoResposta ConsultarNfseServicoTomado(ConsultarNfseServicoTomadoEnvio ConsultarNfseServicoTomadoEnvio) {
            ConsultarNfseServicoTomadoEnvio1 inValue = new ConsultarNfseServicoTomadoEnvio1();
            inValue.ConsultarNfseServicoTomadoEnvio = ConsultarNfseServicoTomadoEnvio;
            ConsultarNfseServicoTomadoResposta1 retVal = ((NfsePort)(this)).ConsultarNfseServicoTomado(inValue);
            return retVal.ConsultarNfseServicoTomadoResposta;
        }
    }
}
