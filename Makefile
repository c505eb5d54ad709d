MCS = mcs -r:System.Runtime.Remoting

hello.exe: src/HelloClient.cs stubs/IiopClientChannel.cs
	$(MCS) -out:$@ $^

hello-server.exe: src/HelloClient.cs stubs/*.cs
	$(MCS) -main:HelloApp.HelloServer -out:$@ $^

deps:
	apt-get update && apt-get install -y mono-mcs libmono-system-runtime4.0-cil

test: hello.exe hello-server.exe
	sh tests/run.sh

run: hello.exe hello-server.exe
	rm -f hello.ior
	mono hello-server.exe hello.ior >/dev/null &
	while [ ! -s hello.ior ]; do sleep 0.2; done
	mono hello.exe hello.ior

.PHONY: deps test run
