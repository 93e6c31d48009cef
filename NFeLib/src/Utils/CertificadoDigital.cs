using System;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;

namespace NFeLib.NFE.Utils
{
    /// <summary>
    /// Classe respoonsável por assinar os dados da NFE.
    /// </summary>
    public class CertificadoDigital
    {
        #region Propriedades

        /// <summary>
        /// Shared by every static method: each selection or signing call resets it to true and sets
        /// it false on failure, and BuscaCertificado reads it right after SelecionarCertificadoA3,
        /// so concurrent calls can overwrite each other's result.
        /// </summary>
        private static bool ok { get; set; }

        #endregion Propriedades

        #region Metodos
        /// <summary>
        /// Método para assinar o documento para validação da NFe.
        /// </summary>
        /// <param name="docXML">XmlDocument com o documento a ser assinado.</param>
        /// <param name="pUri">String com a tag a ser assinada.</param>
        /// <param name="pCertificado">X509Certificate2 Certificado a ser utilizado na assinatura.</param>
        /// <param name="AssinaturaDig">XmlElement com a assinatura do documento.</param>
        /// <param name="msn">OUT String com os detalhes de possiveis erros na assinatura.</param>
        /// <returns>XmlDocument Documento assinado.</returns>
        public static XmlDocument Assinar(XmlDocument docXML, string pUri, X509Certificate2 pCertificado, out XmlElement AssinaturaDig
            , out string msn)
        {
            // Stays null when signing fails, so callers receive a null AssinaturaDig together with
            // the failure text in msn.
            XmlElement xmlDigitalSignature = null;
            msn = string.Empty;
            X509Certificate2 x509Certificate = pCertificado;
            XmlDocument xmlDoc = new XmlDocument();
            ok = true;
            try
            {
                // This setting has no effect: the next line replaces xmlDoc with the caller's
                // document, which is then signed and modified in place.
                xmlDoc.PreserveWhitespace = false;
                xmlDoc = docXML;
                SignedXml signedXml = new SignedXml(xmlDoc)
                {
                    SigningKey = x509Certificate.PrivateKey
                };

                Reference reference = new Reference();
                
                // Throws when no element named pUri exists, and the exception is reported through
                // msn; only the first matching element is signed.
                XmlAttributeCollection uri = xmlDoc.GetElementsByTagName(pUri).Item(0).Attributes;

                // The reference points to "#" plus the Id attribute value; without an Id the Uri
                // stays unset.
                foreach (XmlAttribute atributo in uri)
                {
                    if ( atributo.Name =="Id")
                    {
                        reference.Uri = "#" + atributo.InnerText;
                    }                    
                }

                // The enveloped transform drops the Signature element from the digest; it is
                // needed because the signature is appended inside the signed document.
                XmlDsigEnvelopedSignatureTransform envelopedSignature = new XmlDsigEnvelopedSignatureTransform();
                reference.AddTransform(envelopedSignature);

                // Inclusive C14N canonicalization, without comments, runs after the enveloped
                // transform; changing the transforms or their order changes the digest.
                XmlDsigC14NTransform c14Nt = new XmlDsigC14NTransform();
                reference.AddTransform(c14Nt);
                signedXml.AddReference(reference);

                KeyInfo keyInfo = new KeyInfo();
                // Embeds the signer's certificate so a receiver can check the signature without a
                // separate copy of the certificate.
                keyInfo.AddClause(new KeyInfoX509Data(x509Certificate));                
                signedXml.KeyInfo = keyInfo;
                signedXml.ComputeSignature();

                xmlDigitalSignature = signedXml.GetXml();
                // The Signature element goes last under the document element, outside the element
                // referenced by Id.
                xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(xmlDigitalSignature, true));

                // The XML declaration is removed after signing; removing it does not affect the
                // signed content.
                if (xmlDoc.FirstChild is XmlDeclaration)
                {
                    xmlDoc.RemoveChild(xmlDoc.FirstChild);
                }

                msn += "Certificado Digital adicionado com sucesso.";
            }
            catch (Exception err)
            {
                msn += "Falha detectada ao efetuar assinatura digital, detalhes: " + err.Message;
                ok = false;
            }
            AssinaturaDig = xmlDigitalSignature;
            return xmlDoc;
        }

        /// <summary>
        /// Método responsável por busca o serial do certificado digital apartir do cnpj certificados cadastrados no Windows.
        /// </summary>
        /// <param name="cnpj">cnpj do certificado digital.</param>
        /// <returns>string seria do certificado digital.</returns>
        public static string BuscaSerieCertificadoDigitalCnpj(string cnpj)
        {
            var pSerie = string.Empty;
            // Substring match on the Subject, so a CNPJ contained in a longer value also matches;
            // the first valid signing certificate found wins, and no match returns an empty
            // string.
            var certificado = ListaCertificado().OfType<X509Certificate2>().ToList().Find(l => l.Subject.Contains(cnpj));
            if (certificado != null) pSerie = certificado.SerialNumber;
            return pSerie;
        }
        /// <summary>
        /// Método para assinar o documento para cancelamento e inutilização da NFe.
        /// </summary>
        /// <param name="docXML">XmlDocument com o documento a ser assinado.</param>
        /// <param name="pUri">String com a tag que deve existir no documento.</param>
        /// <param name="pCertificado">X509Certificate2 O certificado a ser utilizado na assinatura.</param>
        /// <param name="AssinaturaDig">XmlElement com a assinatura do documento.</param>
        /// <param name="msn">OUT String com os detalhes de possiveis erros na assinatura.</param>
        /// <returns>XmlDocument Documento assinado.</returns>
        public XmlDocument AssinarNFSE(XmlDocument docXML, string pUri, X509Certificate2 pCertificado, out XmlElement AssinaturaDig, out string msn)
        {
            XmlElement xmlDigitalSignature = null;
            msn = String.Empty;
            X509Certificate2 x509Certificate = pCertificado;
            XmlDocument xmlDoc = new XmlDocument();
            ok = true;
            try
            {
                xmlDoc.PreserveWhitespace = false;
                xmlDoc = docXML;
                SignedXml signedXml = new SignedXml(xmlDoc)
                {
                    SigningKey = x509Certificate.PrivateKey
                };    
                Reference reference = new Reference();
                // Only checks that a pUri element exists (it throws otherwise); its attributes are
                // not used.
                XmlAttributeCollection uri = xmlDoc.GetElementsByTagName(pUri).Item(0).Attributes;                
                // An empty Uri signs the whole document instead of an element picked by Id.
                reference.Uri = "";
                XmlDsigEnvelopedSignatureTransform envelopedSignature = new XmlDsigEnvelopedSignatureTransform();
                reference.AddTransform(envelopedSignature);

                XmlDsigC14NTransform c14Nt = new XmlDsigC14NTransform();
                reference.AddTransform(c14Nt);
                signedXml.AddReference(reference);

                KeyInfo keyInfo = new KeyInfo();
                keyInfo.AddClause(new KeyInfoX509Data(x509Certificate));                
                signedXml.KeyInfo = keyInfo;
                signedXml.ComputeSignature();

                xmlDigitalSignature = signedXml.GetXml();
                // Inserted into the first child of the root rather than the root, so the root must
                // have at least one child element.
                xmlDoc.DocumentElement.ChildNodes[0].AppendChild(xmlDoc.ImportNode(xmlDigitalSignature, true));

                if (xmlDoc.FirstChild is XmlDeclaration)
                {
                    xmlDoc.RemoveChild(xmlDoc.FirstChild);
                }
                msn += "Certificado Digital adicionado com sucesso.";
            }
            catch (Exception err)
            {
                msn += "Falha detectada ao efetuar assinatura digital, detalhes: " + err.Message;
                ok = false;
            }
            AssinaturaDig = xmlDigitalSignature;
            return xmlDoc;
        }


        /// <summary>
        /// Método responsável por selecionar o certificado digital e converte a variavel de retorno em base64.
        /// </summary>
        /// <param name="CerSerie">Número de série do certificado digital a ser utilizado.</param>
        /// <param name="msn">Saída com as mensagens sobre a execução desse método</param>
        /// <param name="byteCertificado">Certificado convertido para base64</param>
        public static X509Certificate2 SelecionarCertificado(string CerSerie, string senha, out string msn, out byte[] byteCertificado)
        {
            var x509Certificate2 = new X509Certificate2();
            msn = string.Empty;
            ok = true;
            try
            {
                X509Certificate2Collection certificados = null;
                // "MY" is the personal store of the current Windows user; OpenExistingOnly
                // prevents creating the store when it does not exist.
                X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);
                
                // validOnly false keeps certificates whose chain does not validate; only the
                // time-validity filter applies here.
                X509Certificate2Collection collection = store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
                if (string.IsNullOrEmpty(CerSerie))
                {
                    // An empty serial opens the Windows selection dialog, so this path requires an
                    // interactive desktop session.
                    certificados = X509Certificate2UI.SelectFromCollection(collection, "Certificados Digitais", "Selecione o Certificado Digital para uso no aplicativo", X509SelectionFlag.SingleSelection);
                    if (certificados.Count == 0)
                    {
                        x509Certificate2.Reset();
                        msn += "Nenhum certificado digital foi selecionado ou o certificado selecionado está com problemas.";
                        ok = false;
                    }
                    else
                    {
                        x509Certificate2 = certificados[0];
                    }
                }
                else
                {
                    certificados = collection.Find(X509FindType.FindBySerialNumber, CerSerie, false);
                    if (certificados.Count == 0)
                    {
                        x509Certificate2.Reset();
                        msn += "Certificado digital não encontrado";
                        ok = false;
                    }
                    else
                    {
                        x509Certificate2 = certificados[0];
                    }
                }
                store.Close();
            }
            catch (Exception e)
            {
                msn += "Falha detectada ao verificar o certificado";
                ok = false;
            }

            // After a failure the certificate may be empty after Reset, so nothing is exported.
            string chaveBase64 = !ok ? string.Empty : x509Certificate2.HasPrivateKey
                ? Convert.ToBase64String(x509Certificate2.Export(X509ContentType.Pfx, senha))
                : Convert.ToBase64String(x509Certificate2.Export(X509ContentType.SerializedCert));
            
            // The out bytes are the ASCII of the Base64 text, not the raw certificate bytes.
            byteCertificado = Encoding.ASCII.GetBytes(chaveBase64);            
            return x509Certificate2;
        }

        /// <summary>
        /// Método responsável por selecionar o certificado digital.
        /// </summary>
        /// <param name="serieCertDigital">Número de série do certificado digital a ser utilizado.</param>
        /// <param name="mensagem">Saída com as mensagens sobre a execução desse método</param>
        public static X509Certificate2 SelecionarCertificadoA3(string serieCertDigital, out string mensagem)
        {
            var x509Certificate2 = new X509Certificate2();
            ok = true;
            try
            {
                X509Certificate2Collection col = null;
                var store = new X509Store("MY", StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);
                // validOnly true requires a valid chain as well as the time and DigitalSignature
                // key usage filters, so this can return fewer certificates than
                // SelecionarCertificado.
                X509Certificate2Collection collection = store.Certificates
                    .Find(X509FindType.FindByTimeValid, DateTime.Now, true).Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, true);
                if (string.IsNullOrEmpty(serieCertDigital))
                {
                    col = X509Certificate2UI.SelectFromCollection(collection, "Certificados Digitais", "Selecione o Certificado Digital para uso no aplicativo", X509SelectionFlag.SingleSelection);
                    if (col.Count == 0)
                    {
                        x509Certificate2.Reset();
                        mensagem = null;
                        mensagem += "Nenhum certificado digital foi selecionado ou o certificado selecionado está com problemas.";
                        ok = false;
                    }
                    else
                    {
                        x509Certificate2 = col[0];
                    }
                }
                else
                {
                    col = collection.Find(X509FindType.FindBySerialNumber, serieCertDigital, true);
                    if (col.Count == 0)
                    {
                        x509Certificate2.Reset();
                        mensagem = null;
                        mensagem += "Certificado digital não encontrado";
                        ok = false;
                        // Only a serial that is not found returns null; when the dialog is
                        // cancelled, the reset empty certificate is returned with ok false.
                        return null;
                    }

                    x509Certificate2 = col[0];
                }
                store.Close();
            }
            catch (Exception e)
            {
                mensagem = null;
                mensagem += "Falha detectada ao verificar o certificado";
                ok = false;
                return null;
            }
            // mensagem is null on success, so callers must check ok rather than the message.
            mensagem = null;
            return x509Certificate2;
        }

        /// <summary>
        /// Método responsável por listar os certificados digitais válidos para assinatura.
        /// </summary>
        public static X509Certificate2Collection ListaCertificado()
        {
            var x509Certificate2 = new X509Certificate2();
            var store = new X509Store("MY", StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            // Same filters as SelecionarCertificadoA3; the store is not closed here.
            X509Certificate2Collection collection = store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, true).Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, true);
            
            return collection;
        }

        /// <summary>
        /// Método que retorna o Provider do Certificado dos devices
        /// </summary>
        /// <param name="PIN">Identificação de segurança do certificado</param>
        /// <param name="providerType">Tipo do provider do token</param>
        /// <param name="provider">Provider do token, especificado pelo fabricante</param>
        public static RSACryptoServiceProvider LerDispositivo(string PIN, int providerType, string provider)
        {
            CspParameters cspParameters = new CspParameters(providerType, provider);

            SecureString senha = new SecureString();
            char[] digits = PIN.ToCharArray();
            foreach (char c in digits)
                senha.AppendChar(c);

            cspParameters.KeyPassword = senha;
            // KeyNumber 1 selects the exchange key pair (AT_KEYEXCHANGE); NoPrompt makes the
            // provider use KeyPassword instead of asking for the PIN.
            cspParameters.KeyNumber = 1;
            cspParameters.Flags = CspProviderFlags.NoPrompt;

            RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider(cspParameters)
            {
                PersistKeyInCsp = false
            };
            return rSACryptoServiceProvider;
        }

        public static X509Certificate2 BuscaCertificado(out string msg, byte[] byteCertDigital, string senhaCertDig, bool isA3, string serieCertificado)
        {
            X509Certificate2 x509Certificate2 = null;

            if (!isA3)
            {
                if (byteCertDigital == null)
                {
                    msg = "Certificado Digital não configurado...";
                    return null;
                }

                try
                {
                    // MachineKeySet with PersistKeySet stores the private key in the machine key
                    // store, so this may require permission to write there.
                    x509Certificate2 = new X509Certificate2(byteCertDigital, senhaCertDig,
                        X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable |
                        X509KeyStorageFlags.PersistKeySet);
                    if (x509Certificate2.NotAfter < DateTime.Now)
                    {
                        msg = "Data de validade Certificado '" + x509Certificate2?.NotAfter.ToString("dd/MM/yyyy") +
                              "' expirada!";
                        return null;
                    }

                    msg = string.Empty;
                    return x509Certificate2;
                }
                catch (Exception e)
                {
                    // Any load failure, such as a wrong password or corrupt bytes, reports this
                    // expired-certificate message, and the date is empty when loading itself
                    // failed.
                    msg = "Data de validade Certificado '" + x509Certificate2?.NotAfter.ToString("dd/MM/yyyy") +
                          "' expirada!";
                    return null;
                }
            }

            try
            {
                x509Certificate2 = SelecionarCertificadoA3(serieCertificado, out string mensagem);
                // Reads the static flag set by the call just above.
                if (!ok)
                {
                    msg = "Certificado Digital configurado no Sistema não encontrado!!!";
                    return null;
                }

                // The expiration string is in local culture format; Convert.ToDateTime parses it
                // with the current culture.
                if (Convert.ToDateTime(x509Certificate2.GetExpirationDateString()) <=
                    DateTime.Now)
                {
                    msg = "Certificado Digital expirado!!! Data Certificado " +
                          Convert.ToDateTime(x509Certificate2.GetEffectiveDateString()).ToString("dd/MM/yyyy") +
                          " validade " +
                          Convert
                              .ToDateTime(x509Certificate2.GetExpirationDateString())
                              .ToString("dd/MM/yyyy");
                    return null;
                }

                msg = string.Empty;
                return x509Certificate2;
            }
            catch (Exception e)
            {
                // On this path msg is empty with a null return, unlike the other failures, which
                // set a message.
                msg = string.Empty;
                return null;
            }
        }


        /// <summary>
        /// O certificado instalado com a série dada (Windows certificate store); erro quando não há.
        /// </summary>
        public X509Certificate2 SelecionarCertificado(string serieCertificado)
        {
            X509Certificate2 certificado = SelecionarCertificadoA3(serieCertificado, out string mensagem);
            if (certificado == null) throw new Exception(mensagem);
            return certificado;
        }

        /// <summary>
        /// Assina o elemento pUri do documento; erro quando a assinatura falha.
        /// </summary>
        public XmlDocument Assinar(XmlDocument docXML, string pUri, X509Certificate2 pCertificado, out XmlElement assinaturaDig)
        {
            XmlDocument assinado = Assinar(docXML, pUri, pCertificado, out assinaturaDig, out string mensagem);
            if (assinaturaDig == null) throw new Exception(mensagem);
            return assinado;
        }

        /// <summary>
        /// O certificado instalado no repositório do usuário (MY) com a série dada; null com a
        /// mensagem quando não há ou quando está vencido.
        /// </summary>
        public static X509Certificate2 BuscaCertificado(out string msg, string serieCertificado)
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection encontrados = store.Certificates.Find(X509FindType.FindBySerialNumber, serieCertificado ?? string.Empty, false);
            store.Close();
            if (encontrados.Count == 0)
            {
                msg = "Certificado Digital configurado no Sistema não encontrado!!!";
                return null;
            }
            // The one installed with its private key, which is the one that signs.
            X509Certificate2 certificado = encontrados.Cast<X509Certificate2>().FirstOrDefault(c => c.HasPrivateKey) ?? encontrados[0];
            if (certificado.NotAfter < DateTime.Now)
            {
                msg = "Data de validade Certificado '" + certificado.NotAfter.ToString("dd/MM/yyyy") + "' expirada!";
                return null;
            }
            msg = string.Empty;
            return certificado;
        }

        #endregion Metodos
    }
}
