src/bin/Program.dll: src/*.cs stubs/*.cs
	mkdir -p $(@D)
	mcs -t:library -r:System.Web,System.Data -out:$@ $^

run: src/bin/Program.dll
	fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & nginx -c $(CURDIR)/nginx.conf -g 'daemon off;'
