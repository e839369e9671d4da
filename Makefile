NGINX = nginx -p $(CURDIR)/ -c nginx.conf
MONO = fastcgi-mono-server4 /applications=/:$(CURDIR)/src/ /socket=tcp:127.0.0.1:9000

all: src/bin/FTWebControl.dll src/bin/Stubs.dll src/JS/jquery.min.js

src/bin/FTWebControl.dll: stubs/FTWebControl.cs
	mkdir -p src/bin
	mcs -t:library -r:System.Web -out:$@ $^

src/bin/Stubs.dll: stubs/AuthServer.cs stubs/OrderServer.cs
	mkdir -p src/bin
	mcs -t:library -r:System.Web -r:System.Configuration -out:$@ $^

src/JS/jquery.min.js: node_modules/jquery/dist/jquery.min.js
	cp $< $@

run: all
	$(NGINX) & $(MONO); kill $$!

test: all
	$(NGINX) & n=$$!; $(MONO) >server.log 2>&1 & m=$$!; \
	curl -so /dev/null --retry 60 --retry-connrefused --retry-delay 1 http://127.0.0.1:8080/Trading/OrderEntry.aspx; \
	node --test test/; r=$$?; kill $$n $$m; exit $$r

.PHONY: all run test
