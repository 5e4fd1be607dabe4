// Stand-in for the surveys web service that can't be had: a tiny host for its ASMX page.
// Usage: mono EncuestaService.exe http://127.0.0.1:8090/ [--stdin]
// The site root is the folder of this exe (Web.config, Service.asmx, bin/), the application
// /encuestas_ws of the given prefix. It prints "ready <url of Service.asmx>" once listening and
// runs until killed, or with --stdin until its standard input closes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace EncuestaService {
	public class Program {
		public const string app = "/encuestas_ws";

		public static void Main(string[] args) {
			string siteRoot = AppDomain.CurrentDomain.BaseDirectory;
			Runner runner = (Runner)ApplicationHost.CreateApplicationHost(typeof(Runner), app, siteRoot);
			runner.start(args[0]);
			Console.WriteLine("ready " + args[0].TrimEnd('/') + app + "/Service.asmx");
			if(args.Length > 1 && args[1] == "--stdin") {
				Console.In.ReadToEnd();
			} else {
				Thread.Sleep(Timeout.Infinite);
			}
		}
	}

	/// <summary>
	/// Lives in the ASP.NET domain: every request of the listener goes to HttpRuntime.
	/// </summary>
	public class Runner : MarshalByRefObject {
		private HttpListener listener = new HttpListener();

		public void start(string prefix) {
			listener.Prefixes.Add(prefix);
			listener.Start();
			Thread t = new Thread(() => {
				while(true) {
					HttpListenerContext ctx = listener.GetContext();
					string path = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath);
					if(path.StartsWith(Program.app + "/")) {
						ThreadPool.QueueUserWorkItem(_ => HttpRuntime.ProcessRequest(new Request(ctx, path.Substring(Program.app.Length + 1))));
					} else {
						ctx.Response.StatusCode = 404;
						ctx.Response.Close();
					}
				}
			});
			t.IsBackground = true;
			t.Start();
		}

		public override object InitializeLifetimeService() {
			return null;
		}
	}

	/// <summary>
	/// One listener request as ASP.NET sees it: verb, headers and body in, status, headers and
	/// body out.
	/// </summary>
	public class Request : SimpleWorkerRequest {
		private HttpListenerContext ctx;
		private byte[] body;
		private MemoryStream output = new MemoryStream();

		public Request(HttpListenerContext ctx, string page) : base(page, ctx.Request.Url.Query.TrimStart('?'), TextWriter.Null) {
			this.ctx = ctx;
			MemoryStream ms = new MemoryStream();
			ctx.Request.InputStream.CopyTo(ms);
			body = ms.ToArray();
		}

		public override string GetHttpVerbName() { return ctx.Request.HttpMethod; }
		public override string GetKnownRequestHeader(int index) { return ctx.Request.Headers[GetKnownRequestHeaderName(index)]; }
		public override string GetUnknownRequestHeader(string name) { return ctx.Request.Headers[name]; }

		public override string[][] GetUnknownRequestHeaders() {
			List<string[]> headers = new List<string[]>();
			foreach(string name in ctx.Request.Headers.AllKeys) {
				if(GetKnownRequestHeaderIndex(name) < 0) {
					headers.Add(new string[] { name, ctx.Request.Headers[name] });
				}
			}
			return headers.ToArray();
		}

		public override byte[] GetPreloadedEntityBody() { return body; }
		public override int GetPreloadedEntityBodyLength() { return body.Length; }
		public override int GetTotalEntityBodyLength() { return body.Length; }
		public override bool IsEntireEntityBodyIsPreloaded() { return true; }
		public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

		public override void SendStatus(int statusCode, string statusDescription) {
			ctx.Response.StatusCode = statusCode;
			ctx.Response.StatusDescription = statusDescription;
		}

		public override void SendKnownResponseHeader(int index, string value) {
			SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
		}

		public override void SendUnknownResponseHeader(string name, string value) {
			if(name == "Content-Type") {
				ctx.Response.ContentType = value;
			} else if(name != "Content-Length" && name != "Transfer-Encoding") {
				ctx.Response.AddHeader(name, value);
			}
		}

		public override void SendResponseFromMemory(byte[] data, int length) { output.Write(data, 0, length); }

		public override void EndOfRequest() {
			ctx.Response.ContentLength64 = output.Length;
			ctx.Response.OutputStream.Write(output.GetBuffer(), 0, (int)output.Length);
			ctx.Response.Close();
		}
	}
}
