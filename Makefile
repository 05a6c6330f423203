A=src/AccessToDataGridInSilverlight
all:
	mkdir -p $(A)/bin $(A)/App_Data
	mcs -t:library -out:$(A)/bin/Access.dll -r:System.ServiceModel,System.Configuration,System.Data,Mono.Data.Sqlite $(A)/Services/Access.svc.cs stubs/*.cs
	nginx -c $(CURDIR)/nginx.conf
	fastcgi-mono-server4 /applications=/:$(A) /socket=tcp
deps:
	apt-get update && apt-get install -y mono-fastcgi-server4 nginx
test:
	tests/run
