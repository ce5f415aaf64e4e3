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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class EnviarLoteRpsEnvio {
        
        /// <remarks/>
        public tcIdentificacaoRequerente IdentificacaoRequerente;
        
        /// <remarks/>
        public tcLoteRps LoteRps;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcIdentificacaoRequerente {
        
        /// <remarks/>
        public tcCpfCnpj CpfCnpj;
        
        /// <remarks/>
        public string InscricaoMunicipal;
        
        /// <remarks/>
        public string Senha;
        
        /// <remarks/>
        public bool Homologa;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcCpfCnpj {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cnpj", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Cpf", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcLoteRps {
        
        /// <remarks/>
        public string NumeroLote;
        
        /// <remarks/>
        public tcCpfCnpj CpfCnpj;
        
        /// <remarks/>
        public string InscricaoMunicipal;
        
        /// <remarks/>
        public int QuantidadeRps;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DeclaracaoPrestacaoServico", IsNullable=false)]
        public tcDeclaracaoPrestacaoServico[] ListaRps;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versao;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcDeclaracaoPrestacaoServico {
        
        /// <remarks/>
        public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcInfDeclaracaoPrestacaoServico {
        
        /// <remarks/>
        public tcInfRps Rps;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Competencia;
        
        /// <remarks/>
        public tcDadosServico Servico;
        
        /// <remarks/>
        public tcIdentificacaoPrestador Prestador;
        
        /// <remarks/>
        public tcDadosTomador Tomador;
        
        /// <remarks/>
        public tcDadosIntermediario Intermediario;
        
        /// <remarks/>
        public sbyte RegimeEspecialTributacao;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegimeEspecialTributacaoSpecified;
        
        /// <remarks/>
        public sbyte IncentivoFiscal;
        
        /// <remarks/>
        public tcIBSCBS IBSCBS;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcInfRps {
        
        /// <remarks/>
        public tcIdentificacaoRps IdentificacaoRps;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataEmissao;
        
        /// <remarks/>
        public sbyte Status;
        
        /// <remarks/>
        public tcIdentificacaoRps RpsSubstituido;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcIdentificacaoRps {
        
        /// <remarks/>
        public string Numero;
        
        /// <remarks/>
        public string Serie;
        
        /// <remarks/>
        public sbyte Tipo;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcDadosServico {
        
        /// <remarks/>
        public tcValoresDeclaracaoServico Valores;
        
        /// <remarks/>
        public sbyte IssRetido;
        
        /// <remarks/>
        public sbyte ResponsavelRetencao;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ItemServico", IsNullable=false)]
        public tcItemServico[] ListaItensServico;
        
        /// <remarks/>
        public string CodigoTributacaoMunicipio;
        
        /// <remarks/>
        public string Discriminacao;
        
        /// <remarks/>
        public int CodigoMunicipio;
        
        /// <remarks/>
        public string CodigoPais;
        
        /// <remarks/>
        public sbyte ExigibilidadeISS;
        
        /// <remarks/>
        public int MunicipioIncidencia;
        
        /// <remarks/>
        public string NumeroProcesso;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcValoresDeclaracaoServico {
        
        /// <remarks/>
        public decimal ValorServicos;
        
        /// <remarks/>
        public decimal ValorDeducoes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorDeducoesSpecified;
        
        /// <remarks/>
        public decimal ValorPis;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorPisSpecified;
        
        /// <remarks/>
        public decimal AliquotaPis;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliquotaPisSpecified;
        
        /// <remarks/>
        public sbyte RetidoPis;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetidoPisSpecified;
        
        /// <remarks/>
        public decimal ValorCofins;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorCofinsSpecified;
        
        /// <remarks/>
        public decimal AliquotaCofins;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliquotaCofinsSpecified;
        
        /// <remarks/>
        public sbyte RetidoCofins;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetidoCofinsSpecified;
        
        /// <remarks/>
        public decimal ValorInss;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorInssSpecified;
        
        /// <remarks/>
        public decimal ValorIr;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIrSpecified;
        
        /// <remarks/>
        public decimal ValorCsll;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorCsllSpecified;
        
        /// <remarks/>
        public decimal AliquotaCsll;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliquotaCsllSpecified;
        
        /// <remarks/>
        public sbyte RetidoCsll;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetidoCsllSpecified;
        
        /// <remarks/>
        public decimal OutrasRetencoes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutrasRetencoesSpecified;
        
        /// <remarks/>
        public decimal ValorIss;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIssSpecified;
        
        /// <remarks/>
        public decimal Aliquota;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliquotaSpecified;
        
        /// <remarks/>
        public decimal DescontoIncondicionado;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DescontoIncondicionadoSpecified;
        
        /// <remarks/>
        public decimal DescontoCondicionado;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DescontoCondicionadoSpecified;
        
        /// <remarks/>
        public sbyte CSTPisCofins;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CSTPisCofinsSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcItemServico {
        
        /// <remarks/>
        public string ItemListaServico;
        
        /// <remarks/>
        public string CodigoCnae;
        
        /// <remarks/>
        public string Descricao;
        
        /// <remarks/>
        public sbyte Tributavel;
        
        /// <remarks/>
        public decimal Quantidade;
        
        /// <remarks/>
        public decimal ValorUnitario;
        
        /// <remarks/>
        public decimal ValorDesconto;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorDescontoSpecified;
        
        /// <remarks/>
        public decimal ValorLiquido;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcIdentificacaoPrestador {
        
        /// <remarks/>
        public tcCpfCnpj CpfCnpj;
        
        /// <remarks/>
        public string InscricaoMunicipal;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcDadosTomador {
        
        /// <remarks/>
        public tcIdentificacaoTomador IdentificacaoTomador;
        
        /// <remarks/>
        public string RazaoSocial;
        
        /// <remarks/>
        public tcEndereco Endereco;
        
        /// <remarks/>
        public tcContato Contato;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcIdentificacaoTomador {
        
        /// <remarks/>
        public tcCpfCnpj CpfCnpj;
        
        /// <remarks/>
        public string InscricaoMunicipal;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcEndereco {
        
        /// <remarks/>
        public string Endereco;
        
        /// <remarks/>
        public string Numero;
        
        /// <remarks/>
        public string Complemento;
        
        /// <remarks/>
        public string Bairro;
        
        /// <remarks/>
        public int CodigoMunicipio;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodigoMunicipioSpecified;
        
        /// <remarks/>
        public string Uf;
        
        /// <remarks/>
        public string Cep;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcContato {
        
        /// <remarks/>
        public string Telefone;
        
        /// <remarks/>
        public string Email;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcDadosIntermediario {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcIBSCBS {
        
        /// <remarks/>
        public int finNFSe;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool finNFSeSpecified;
        
        /// <remarks/>
        public int indFinal;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indFinalSpecified;
        
        /// <remarks/>
        public string cIndOp;
        
        /// <remarks/>
        public int tpOper;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tpOperSpecified;
        
        /// <remarks/>
        public int tpEnteGov;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tpEnteGovSpecified;
        
        /// <remarks/>
        public tcIBSCBSDest dest;
        
        /// <remarks/>
        public tcIBSCBSValores valores;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcIBSCBSDest {
        
        /// <remarks/>
        public string CNPJ;
        
        /// <remarks/>
        public string CPF;
        
        /// <remarks/>
        public string fone;
        
        /// <remarks/>
        public string email;
        
        /// <remarks/>
        public tcIBSCBSEndereco end;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcIBSCBSEndereco {
        
        /// <remarks/>
        public string xLgr;
        
        /// <remarks/>
        public string nro;
        
        /// <remarks/>
        public string xCpl;
        
        /// <remarks/>
        public string xBairro;
        
        /// <remarks/>
        public tcIBSCBSEndNac endNac;
        
        /// <remarks/>
        public tcIBSCBSEndExt endExt;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcIBSCBSEndNac {
        
        /// <remarks/>
        public int cMun;
        
        /// <remarks/>
        public string CEP;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcIBSCBSEndExt {
        
        /// <remarks/>
        public string cPais;
        
        /// <remarks/>
        public string cEndPost;
        
        /// <remarks/>
        public string xCidade;
        
        /// <remarks/>
        public string xEstProvReg;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcIBSCBSValores {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class EnviarLoteRpsResposta {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("DataRecebimento", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("NumeroLote", typeof(string), DataType="nonNegativeInteger")]
        public object[] Items;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class ListaMensagemRetorno {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MensagemRetorno")]
        public tcMensagemRetorno[] MensagemRetorno;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcMensagemRetorno {
        
        /// <remarks/>
        public string Codigo;
        
        /// <remarks/>
        public string Mensagem;
        
        /// <remarks/>
        public string Correcao;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class ListaMensagemRetornoLote {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MensagemRetorno")]
        public tcMensagemRetornoLote[] MensagemRetorno;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcMensagemRetornoLote {
        
        /// <remarks/>
        public tcIdentificacaoRps IdentificacaoRps;
        
        /// <remarks/>
        public string Codigo;
        
        /// <remarks/>
        public string Mensagem;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class ConsultarLoteRpsEnvio {
        
        /// <remarks/>
        public tcIdentificacaoRequerente IdentificacaoRequerente;
        
        /// <remarks/>
        public string NumeroLote;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class ConsultarLoteRpsResposta {
        
        /// <remarks/>
        public sbyte Situacao;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetornoLote", typeof(ListaMensagemRetornoLote))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(ConsultarLoteRpsRespostaListaNfse))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class ConsultarLoteRpsRespostaListaNfse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CompNfse")]
        public tcCompNfse[] CompNfse;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcCompNfse {
        
        /// <remarks/>
        public tcNfse Nfse;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcNfse {
        
        /// <remarks/>
        public tcInfNfse InfNfse;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcInfNfse {
        
        /// <remarks/>
        public string Numero;
        
        /// <remarks/>
        public string CodigoVerificacao;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataEmissao;
        
        /// <remarks/>
        public string ChaveAcesso;
        
        /// <remarks/>
        public tcValoresNfse ValoresNfse;
        
        /// <remarks/>
        public decimal ValorCredito;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorCreditoSpecified;
        
        /// <remarks/>
        public tcIdentificacaoOrgaoGerador OrgaoGerador;
        
        /// <remarks/>
        public tcDeclaracaoPrestacaoServico DeclaracaoPrestacaoServico;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcValoresNfse {
        
        /// <remarks/>
        public decimal BaseCalculo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseCalculoSpecified;
        
        /// <remarks/>
        public decimal Aliquota;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliquotaSpecified;
        
        /// <remarks/>
        public decimal ValorIss;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIssSpecified;
        
        /// <remarks/>
        public decimal ValorLiquidoNfse;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcIdentificacaoOrgaoGerador {
        
        /// <remarks/>
        public int CodigoMunicipio;
        
        /// <remarks/>
        public string Uf;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class ConsultarNfseRpsEnvio {
        
        /// <remarks/>
        public tcIdentificacaoRequerente IdentificacaoRequerente;
        
        /// <remarks/>
        public tcIdentificacaoRps IdentificacaoRps;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class ConsultarNfseRpsResposta {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CompNfse", typeof(tcCompNfse))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class ConsultarNfseFaixaEnvio {
        
        /// <remarks/>
        public tcIdentificacaoRequerente IdentificacaoRequerente;
        
        /// <remarks/>
        public ConsultarNfseFaixaEnvioFaixa Faixa;
        
        /// <remarks/>
        public string Pagina;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class ConsultarNfseFaixaEnvioFaixa {
        
        /// <remarks/>
        public string NumeroNfseInicial;
        
        /// <remarks/>
        public string NumeroNfseFinal;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class ConsultarNfseFaixaResposta {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(ConsultarNfseFaixaRespostaListaNfse))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class ConsultarNfseFaixaRespostaListaNfse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CompNfse")]
        public tcCompNfse[] CompNfse;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class CancelarNfseEnvio {
        
        /// <remarks/>
        public tcIdentificacaoRequerente IdentificacaoRequerente;
        
        /// <remarks/>
        public tcPedidoCancelamento Pedido;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcPedidoCancelamento {
        
        /// <remarks/>
        public tcInfPedidoCancelamento InfPedidoCancelamento;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcInfPedidoCancelamento {
        
        /// <remarks/>
        public tcIdentificacaoNfse IdentificacaoNfse;
        
        /// <remarks/>
        public sbyte CodigoCancelamento;
        
        /// <remarks/>
        public string ChaveAcesso;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcIdentificacaoNfse {
        
        /// <remarks/>
        public string Numero;
        
        /// <remarks/>
        public int CodigoMunicipio;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class CancelarNfseResposta {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("RetCancelamento", typeof(tcRetCancelamento))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcRetCancelamento {
        
        /// <remarks/>
        public tcCancelamentoNfse NfseCancelamento;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcCancelamentoNfse {
        
        /// <remarks/>
        public tcConfirmacaoCancelamento ConfirmacaoCancelamento;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    public partial class tcConfirmacaoCancelamento {
        
        /// <remarks/>
        public tcPedidoCancelamento Pedido;
        
        /// <remarks/>
        public System.DateTime DataHora;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class EnviarLoteRpsSincronoEnvio {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class EnviarLoteRpsSincronoResposta {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class ConsultarNfseServicoPrestadoEnvio {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class ConsultarNfseServicoPrestadoResposta {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class ConsultarNfseServicoTomadoEnvio {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class ConsultarNfseServicoTomadoResposta {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class SubstituirNfseEnvio {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://shad.galrino.com.br/schemas/iss/nfse_v2_03.xsd", IsNullable=false)]
    public partial class SubstituirNfseResposta {
    }
}
