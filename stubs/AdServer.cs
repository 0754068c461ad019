// Stand-in for the house ad server at ads.example.
using System.Net;
using System.Text;
using System.Threading.Tasks;
public static class AdServer {
	public static void Start(string prefix, string link, byte[] banner){
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add(prefix);
		listener.Start();
		Task.Run(() => {
			while(true){
				HttpListenerContext context = listener.GetContext();
				string path = context.Request.Url.AbsolutePath;
				byte[] body = path == "/banner.png" ? banner : Encoding.UTF8.GetBytes(path == "/click" ? link
					: path == "/md.request.php" && link != "" ? "1-vg-http://ads.example/click?id=1-vg-http://ads.example/banner.png" : "");
				if(body.Length == 0) context.Response.StatusCode = 404;
				context.Response.Close(body, true);
			}
		});
	}
}
