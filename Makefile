# make: builds Coffee Buzz into bin/; make test: builds and runs the tests; make run ARGS=/buzz: starts it.
all: bin/libkernel32.so
	xbuild /nologo /verbosity:minimal src/CoffeeBuzz.csproj

# The stand-in for Windows' SetThreadExecutionState (see stubs/kernel32.c).
bin/libkernel32.so: stubs/kernel32.c
	mkdir -p bin
	gcc -shared -fPIC -Wall -o $@ $<

test: all
	xbuild /nologo /verbosity:minimal tests/CoffeeBuzz.Tests.csproj
	xvfb-run -a nunit-console -noshadow bin/CoffeeBuzz.Tests.dll

run: all
	mono bin/CoffeeBuzz.exe $(ARGS)

.PHONY: all test run
