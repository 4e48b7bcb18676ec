P = src/Win_IPDT/Win_IPDT
E = $(CURDIR)/$(P)/bin/Debug/net48/Win_IPDT.exe

build:
	dotnet build -v q $(P)
	cd stubs && javac IPDT_GUI_OSI.java && jar cfe IPDT_GUI_OSI.jar IPDT_GUI_OSI *.class
	cc -o stubs/IPDT_CheckForUpdate.exe stubs/IPDT_CheckForUpdate.c

test: build
	tests/run $(E)

start: build
	cd stubs && mono $(E)
