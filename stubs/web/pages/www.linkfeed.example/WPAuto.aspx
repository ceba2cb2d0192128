<links><start>http://www.healthy.example/---small changes</end><start>http://www.coffee.example/---oils</end></links>
