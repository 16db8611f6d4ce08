# Builds the program, the tests and the stand-ins in stubs/ into out/; `make test` runs the tests,
# `make run` starts the program under Xvfb on the driver state in WMAUDUSER_STATE.
NUNIT = $(or $(NUGET_PACKAGES),$(HOME)/.nuget/packages)/nunit.consolerunner/3.22.0/tools/nunit3-console.exe

build:
	dotnet build tests/obmero.Tests.csproj -c Release -o out
	gcc -shared -fPIC -o out/libwmauduser.so stubs/wmauduser.c
	gcc -shared -fPIC -o out/libuser32.so stubs/user32.c

test: build
	xvfb-run -a mono $(NUNIT) out/obmero.Tests.dll --inprocess --noresult

run: build
	test -n "$$WMAUDUSER_STATE" || cp stubs/sample.state out/driver.state
	WMAUDUSER_STATE=$${WMAUDUSER_STATE:-$(CURDIR)/out/driver.state} xvfb-run -a mono out/obmero.exe

.PHONY: build test run
