/*
 * Tests YubicoClient.Verify against a one-shot HTTP server. Serve binds a free loopback port,
 * answers a single request with a body built by a callback from the request's query fields, and
 * then stops. SignedAnswer builds a reply in the server's line format, signed with HMAC-SHA1 under
 * the same shared key the client holds. Each test then changes the code, the signature or the
 * status so the client's verdict can be checked. After Verify, each test waits on the server task,
 * so any assertion that fails inside the callback also fails the test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Daldevel.RemoteDesktopManager.Business;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// The hardware-key check against a validation server on this machine: the request is signed
    /// with the shared key, and the answer is accepted only when its signature, nonce and code
    /// match.
    /// </summary>
    public class TwoFactorTests
    {
        private const string ApiKey = "bXwgRDGkDVRiDVhiNwA2HI==";
        private const string Otp = "cccccckdvvulfkhfbdcbbenrjuhlnljtgvhcdrhfgbdn";

        /// <summary>
        /// HMAC-SHA1 keyed with the base64-decoded shared key over the message's ASCII bytes,
        /// returned as base64; client and server sides both use it.
        /// </summary>
        private static string Sign(string message)
        {
            using (var hmac = new HMACSHA1(Convert.FromBase64String(ApiKey)))
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(message)));
        }

        /// <summary>Answers one request; answer() gets the request's query fields.</summary>
        private static (string url, Task served) Serve(Func<Dictionary<string, string>, string> answer)
        {
            // Binding port 0 makes the OS pick an unused port. The probe is stopped straight away
            // so HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            // HttpListener requires every prefix to end with a slash.
            string url = $"http://127.0.0.1:{port}/wsapi/2.0/verify/";
            listener.Prefixes.Add(url);
            listener.Start();
            var served = Task.Run(() =>
            {
                // GetContext blocks until a request arrives, and the listener stops after that one
                // answer, so the served task ends only once the client has called.
                var context = listener.GetContext();
                var query = context.Request.QueryString;
                // The query fields become a dictionary keyed by field name. Both the signature
                // check and the answer read values from it, such as the nonce and otp.
                var fields = query.AllKeys.ToDictionary(k => k, k => query[k]);
                var body = Encoding.ASCII.GetBytes(answer(fields));
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
                listener.Stop();
            });
            return (url, served);
        }

        private static string SignedAnswer(Dictionary<string, string> request, string status, string otp)
        {
            // The ordinal sorted dictionary fixes the field order as nonce, otp, sl, status, t,
            // which is the order the signature is computed over.
            var fields = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                { "nonce", request["nonce"] }, { "otp", otp }, { "sl", "100" }, { "status", status },
                { "t", "2026-01-01T00:00:00Z0000" }
            };
            // The signature covers the fields joined as key=value pairs with "&".
            string signed = string.Join("&", fields.Select(f => f.Key + "=" + f.Value));
            // The body lists the same pairs one per CRLF-terminated line, followed by the "h="
            // signature line. The nonce is echoed from the request so that the client's nonce
            // check passes.
            return string.Join("\r\n", fields.Select(f => f.Key + "=" + f.Value)) + "\r\nh=" + Sign(signed) + "\r\n";
        }

        [Fact]
        public void KeyCodeIsAcceptedWhenTheServerSignsItsAnswer()
        {
            var (url, served) = Serve(request =>
            {
                // The request carries the client's signature over its sorted fields.
                string signedPart = string.Join("&", request.Where(f => f.Key != "h").OrderBy(f => f.Key, StringComparer.Ordinal)
                    .Select(f => f.Key + "=" + Uri.EscapeDataString(f.Value)));
                // An assertion failing here runs on the server task. It then surfaces through
                // served.Wait() and fails the test.
                Assert.Equal(Sign(signedPart), request["h"]);
                return SignedAnswer(request, "OK", request["otp"]);
            });
            var client = new YubicoClient("17", ApiKey);
            client.SetUrls(new[] { url });

            var response = client.Verify(Otp);
            // Waiting after Verify makes the test fail if the server side threw, and makes sure
            // the listener is stopped before the test ends.
            served.Wait();

            Assert.Equal(YubicoResponseStatus.Ok, response.Status);
            Assert.Equal(Otp, response.Otp);
            // The public id expected is the first twelve characters of the code sent.
            Assert.Equal("cccccckdvvul", response.PublicId);
        }

        [Fact]
        public void NoAnswerFromTheServerGivesNoResponse()
        {
            // Nothing listens on this port, so the only server gives no answer.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            // The port is released again at once, so the request finds no listener.
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var client = new YubicoClient("17", ApiKey);
            client.SetUrls(new[] { $"http://127.0.0.1:{port}/wsapi/2.0/verify/" });

            // With no server reachable, Verify returns null rather than a response with an error
            // status.
            Assert.Null(client.Verify(Otp));
        }

        [Fact]
        public void AnswerForAnotherCodeIsRefused()
        {
            // The answer is validly signed but names a code that differs from the request's only
            // in its last character.
            var (url, served) = Serve(request => SignedAnswer(request, "OK", "cccccckdvvulfkhfbdcbbenrjuhlnljtgvhcdrhfgbdx"));
            var client = new YubicoClient("17", ApiKey);
            client.SetUrls(new[] { url });

            var response = client.Verify(Otp);
            served.Wait();

            Assert.Equal(YubicoResponseStatus.YubikeyOtpInRequestAndResponseDoesNotMatchManInTheMiddle, response.Status);
        }

        [Fact]
        public void AnswerWithAForgedSignatureIsRefused()
        {
            // Putting an extra "A" in front of the signature value keeps the reply well formed but
            // makes the signature check fail.
            var (url, served) = Serve(request => SignedAnswer(request, "OK", request["otp"]).Replace("h=", "h=A"));
            var client = new YubicoClient("17", ApiKey);
            client.SetUrls(new[] { url });

            var response = client.Verify(Otp);
            served.Wait();

            Assert.Equal(YubicoResponseStatus.YubikeyServerSignatureDidNotMatchOurKey, response.Status);
        }

        [Fact]
        public void ServerStatusIsReadWithoutUnderscores()
        {
            // The server's status text REPLAYED_OTP must map to the enum member ReplayedOtp.
            var (url, served) = Serve(request => SignedAnswer(request, "REPLAYED_OTP", request["otp"]));
            var client = new YubicoClient("17", ApiKey);
            client.SetUrls(new[] { url });

            var response = client.Verify(Otp);
            served.Wait();

            Assert.Equal(YubicoResponseStatus.ReplayedOtp, response.Status);
        }
    }
}
