/*
 * Prepares the state the SEFAZ collection shares: the base class is started as "Sefaz" on port
 * 8095, and two PKCS#12 certificates are built with openssl in bash, one valid and one dated
 * entirely in the past. The valid one is loaded through the library's BuscaCertificado, and a
 * failure there fails the fixture, so no test in the collection runs. Each certificate is
 * generated in its own folder under PastaDados.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using NFeLib.NFE.Utils;
using Xunit;

namespace Tests.NFe
{
    /// <summary>
    /// Starts the SEFAZ stand-in (tests/App.config's UrlSefaz points at it) and makes the
    /// self-signed PFX certificates the tests sign with: a valid one and an expired one.
    /// </summary>
    public class SefazFixture : StandIn
    {
        /// <summary>
        /// Every generated PFX is exported with this password, and tests pass it when reading the
        /// expired one.
        /// </summary>
        public const string Senha = "1234";
        public byte[] Pfx { get; }
        public byte[] PfxExpirado { get; }
        public X509Certificate2 Certificado { get; }

        public SefazFixture() : base("Sefaz", 8095)
        {
            // GerarPfx writes below PastaDados, so the folder must exist first.
            Directory.CreateDirectory(PastaDados);
            Pfx = GerarPfx("valido", "-days 365");
            // A fixed 2020 start and end make this certificate expired whenever the tests run.
            PfxExpirado = GerarPfx("expirado", "-startdate 20200101000000Z -enddate 20200201000000Z");
            Certificado = CertificadoDigital.BuscaCertificado(out string msg, Pfx, Senha, false, null);
            Assert.True(Certificado != null, msg);
        }

        /// <summary>A key and a self-signed certificate for an issuer CNPJ, signed by openssl's ca command with the given validity.</summary>
        private byte[] GerarPfx(string nome, string validade)
        {
            // openssl ca keeps a database and serial counter per folder, so each certificate
            // starts with an empty index.txt and serial 01.
            string dir = Path.Combine(PastaDados, "cert-" + nome);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "index.txt"), "");
            File.WriteAllText(Path.Combine(dir, "serial"), "01\n");
            // The policy only requires a supplied commonName, which the request below provides.
            File.WriteAllText(Path.Combine(dir, "ca.cnf"),
                "[ca]\ndefault_ca=ca_padrao\n[ca_padrao]\ndatabase=index.txt\nnew_certs_dir=.\nserial=serial\ndefault_md=sha256\npolicy=politica\n[politica]\ncommonName=supplied\n");
            // The subject CN ends in the same CNPJ the NFe tests issue under.
            Executar(dir, "openssl req -new -newkey rsa:2048 -nodes -keyout chave.pem -out pedido.csr -subj \"/CN=FARMACIA TESTE:12345678000195\"");
            // -selfsign signs the request with its own key; validade adds either -days or explicit
            // start and end dates.
            Executar(dir, "openssl ca -batch -selfsign -config ca.cnf -keyfile chave.pem -in pedido.csr -out cert.pem -notext " + validade);
            Executar(dir, "openssl pkcs12 -export -inkey chave.pem -in cert.pem -out cert.pfx -passout pass:" + Senha +
                          " -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
            return File.ReadAllBytes(Path.Combine(dir, "cert.pfx"));
        }

        private static void Executar(string dir, string comando)
        {
            // The command runs inside single quotes; each ' in it becomes '\'' (close, escaped
            // quote, reopen) so the shell sees it literally.
            var p = Process.Start(new ProcessStartInfo("bash", "-c '" + comando.Replace("'", "'\\''") + "'")
            { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            string erro = p.StandardError.ReadToEnd();
            p.WaitForExit();
            // A non-zero exit throws with the command and its stderr, which fails the fixture's
            // construction.
            if (p.ExitCode != 0) throw new InvalidOperationException(comando + ": " + erro);
        }
    }

    /// <summary>
    /// ICollectionFixture makes xUnit build one SefazFixture for every class in the "SEFAZ"
    /// collection and dispose it after the last one.
    /// </summary>
    [CollectionDefinition("SEFAZ")]
    public class SefazCollection : ICollectionFixture<SefazFixture> { }
}
