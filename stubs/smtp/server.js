// Stand-in for the SMTP host that FeaturesBLL.MAIL.Send.SendMail sends through
// (SmtpClient on port 25, EnableSsl: STARTTLS, then login with a user name and password).
// On loopback, with the npm package smtp-server: STARTTLS with the certificate that the site
// stand-in made from the local authority, login checked against the one account given at
// start, and each accepted message stored as a file in the folder given at start.
// Usage: node server.js PORT USER PASSWORD MAILDIR CERTDIR
const fs = require("fs");
const path = require("path");
const { SMTPServer } = require("smtp-server");

const [port, user, password, maildir, certs] = process.argv.slice(2);
fs.mkdirSync(maildir, { recursive: true });
let count = 0;

const server = new SMTPServer({
  key: fs.readFileSync(path.join(certs, "site.key")),
  cert: fs.readFileSync(path.join(certs, "site.crt")),
  // Mono's TLS client offers only signature algorithms that OpenSSL 3 refuses at its default level
  ciphers: "DEFAULT:@SECLEVEL=0",
  authMethods: ["PLAIN", "LOGIN"],
  onAuth(auth, session, callback) {
    if (auth.username === user && auth.password === password) return callback(null, { user });
    return callback(new Error("Invalid username or password"));
  },
  onData(stream, session, callback) {
    const chunks = [];
    stream.on("data", (c) => chunks.push(c));
    stream.on("end", () => {
      const file = path.join(maildir, Date.now() + "-" + ++count + ".eml");
      fs.writeFileSync(file, Buffer.concat(chunks));
      callback();
    });
  },
});
server.on("error", (e) => console.error(e.message));
server.listen(Number(port), "127.0.0.1", () => console.log("smtp stand-in on 127.0.0.1:" + port + ", mail in " + maildir));
