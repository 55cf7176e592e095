EventingHost.exe: src/Program.cs stubs/WSEventing.cs src/App.config
	mcs -out:$@ -r:System.ServiceModel src/Program.cs stubs/WSEventing.cs
	cp src/App.config $@.config

test: EventingHost.exe
	sh tests/run.sh
